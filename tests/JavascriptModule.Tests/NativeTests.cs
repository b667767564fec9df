/*
 * Tests the native-side helpers: slots that hold a managed dictionary or string by handle, and the
 * wide-string type's construction, copying, comparison and release. It also covers conversion of a
 * native GUID and turning a metadata token into a callable method pointer.
 */
using Xunit;

public unsafe class NativeTests {
    [Fact]
    public void DictionarySlotHoldsWhatWasLastAssigned()
    {
        DictionaryHandle slot;
        Module1.DictionaryHandleConstruct(&slot);
        // A new slot holds nothing. Each assignment replaces the previous value, and destruction
        // zeroes the slot's first field.
        Assert.Null(Module1.DictionaryHandleGet(&slot));
        var first = new System.Collections.Generic.Dictionary<string, Noesis.Javascript.WrappedMethod>();
        var second = new System.Collections.Generic.Dictionary<string, Noesis.Javascript.WrappedMethod>();
        Module1.DictionaryHandleAssign(&slot, first);
        Assert.Same(first, Module1.DictionaryHandleGet(&slot));
        Module1.DictionaryHandleAssign(&slot, second);
        // Dereference yields the same object as Get.
        Assert.Same(second, Module1.DictionaryHandleDereference(&slot));
        Module1.DictionaryHandleDestruct(&slot);
        Assert.Equal(0, *(int*)&slot);
    }

    [Fact]
    public void StringSlotHoldsWhatWasLastAssigned()
    {
        StringHandle slot;
        Module1.StringHandleConstruct(&slot);
        // A new string slot starts empty, and the second assignment replaces the first.
        Assert.Null(Module1.StringHandleGet(&slot));
        Module1.StringHandleAssign(&slot, "first");
        Module1.StringHandleAssign(&slot, "second");
        Assert.Equal("second", Module1.StringHandleGet(&slot));
        Module1.StringHandleDestruct(&slot);
        Assert.Equal(0, *(int*)&slot);
    }

    [Fact]
    public void WideStringsAreBuiltCopiedAndReleased()
    {
        // One short and one long text cover both storage cases: text kept inline and text longer
        // than the inline buffer.
        foreach (string text in new[] { "short", "a text longer than the inline buffer" }) {
            std.wstring built, copy;
            fixed (char* source = text) {
                Module1.WStringConstruct(&built, source);
                Module1.WStringConstruct(&copy, &built);
                // The copy's length field, read at byte 16 of the object, matches the text length,
                // and destruction sets it back to 0.
                Assert.Equal(text.Length, *(int*)((byte*)&copy + 16));
                Assert.Equal(0, Module1.WStringCompare(&built, source));
                Assert.Equal(0, Module1.WStringCompare(&copy, source));
            }
            Module1.WStringDestruct(&built);
            Module1.WStringDestruct(&copy);
            Assert.Equal(0, *(int*)((byte*)&copy + 16));
        }
    }

    [Fact]
    public void WideStringsCompareByFirstDifferenceThenLength()
    {
        std.wstring text;
        fixed (char* apple = "apple", apples = "apples", appla = "appla", apply = "apply", app = "app") {
            Module1.WStringConstruct(&text, apple);
            // The first differing character decides: in "apple" against "appla", e is after a and
            // the result is 1, and against "apply" it is -1. When one string is a prefix of the
            // other, the shorter sorts first, so "app" gives 1 and "apples" gives -1.
            Assert.Equal(1, Module1.WStringCompare(&text, appla));
            Assert.Equal(-1, Module1.WStringCompare(&text, apply));
            Assert.Equal(1, Module1.WStringCompare(&text, app));
            Assert.Equal(-1, Module1.WStringCompare(&text, apples));
        }
        Module1.WStringDestruct(&text);
        fixed (char* high = "\uFFFF", low = "a") {
            // CompareChars compares characters by their unsigned value, so U+FFFF sorts after "a".
            Assert.Equal(1, Module1.CompareChars(high, low, 1U));
            Assert.Equal(-1, Module1.CompareChars(low, high, 1U));
        }
    }

    [Fact]
    public void GuidFromNativeReadsTheNativeLayout()
    {
        // As the expected value shows, the first three GUID fields are stored with their bytes
        // reversed and the last eight bytes in order.
        byte[] native = { 0x33, 0x22, 0x11, 0x00, 0x55, 0x44, 0x77, 0x66, 0x88, 0x99, 0xaa, 0xbb, 0xcc, 0xdd, 0xee, 0xff };
        fixed (byte* guid = native) {
            Assert.Equal(new System.Guid("00112233-4455-6677-8899-aabbccddeeff"), Module1.GuidFromNative((_GUID*)guid));
        }
    }

    [Fact]
    public void MetadataTokenResolvesToACallableMethod()
    {
        // The method's metadata token is passed in place of a function pointer.
        // ResolveMethodPointer returns a real entry point, and calling it parses "42" to 42.
        int token = typeof(Module1).GetMethod("ToInt32", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).MetadataToken;
        delegate*<object, int> toInt32 = (delegate*<object, int>)Module1.ResolveMethodPointer((delegate*<void*>)token);
        Assert.Equal(42, toInt32("42"));
    }
}

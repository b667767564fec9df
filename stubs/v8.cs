// Stand-in for the JavaScript engine's C++ types (namespace v8). Only the names that Module1 uses
// are here. They are opaque: Module1 handles them through pointers, and only the sizes and
// offsets that it reads are laid out.
namespace v8 {
    internal struct Array { }
    internal struct Context { }
    internal struct ExtensionConfiguration { }
    internal struct External { }
    internal struct Function { }
    internal struct FunctionTemplate { }
    internal struct HandleScope { }
    internal struct IndexedPropertyHandlerConfiguration { }
    internal struct Locker { }
    internal struct Message { }
    internal struct Object { }
    internal struct ObjectTemplate { }
    internal struct Platform { }
    internal struct Script { }
    internal struct ScriptOrigin { }
    internal struct TryCatch { }
    internal struct Value { }
    internal struct ab { }
    internal struct ac { }
    internal struct ad { }
    internal struct ah { }
    internal struct au { }
    internal struct ba { }
    internal struct bd { }
    internal struct f { }
    internal struct g { }
    internal struct h { }
    internal struct j { }
    internal struct k { }
    internal struct l { }
    internal struct u { }
    internal struct v { }
    internal struct x { }
    internal struct z { }

    /// <summary>
    /// No limits: the constructor zeroes all 20 bytes.
    /// </summary>
    internal unsafe struct ResourceConstraints {
        private fixed byte data[20];
    }

    internal struct Isolate {
        internal unsafe struct CreateParams {
            private fixed byte data[48];
        }

        /// <summary>
        /// The scope holds the isolate that it entered in its first field.
        /// </summary>
        internal unsafe struct Scope {
            internal Isolate* isolate;
        }
    }

    internal struct String {
        internal enum NewStringType { }
        internal struct Utf8Value { }
        internal struct Value { }
    }
}

namespace v8.@internal {
    internal struct HeapObject { }
    internal struct Isolate { }
    internal struct Object { }
}

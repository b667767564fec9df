/*
 * Exercises the module's wrappers around the engine and native memory. It covers isolate parameter
 * setup, entering and leaving an isolate, releasing buffers and objects, and the fatal-error
 * handler, which writes a message and aborts the process.
 */
using Xunit;

public unsafe class EngineTests {
    [Fact]
    public void CreateParamsAreAllZero()
    {
        // Filling the 48 bytes with 0xFF first proves that CreateParamsConstruct writes every byte
        // instead of leaving stack contents in place.
        byte* parameters = stackalloc byte[48];
        for (int index = 0; index < 48; ++index) {
            parameters[index] = 0xFF;
        }
        Module1.CreateParamsConstruct((v8.Isolate.CreateParams*)parameters);
        for (int index = 0; index < 48; ++index) {
            Assert.Equal(0, parameters[index]);
        }
    }

    [Fact]
    public void DestroyedScopeLeavesItsIsolate()
    {
        v8.Isolate.CreateParams parameters;
        v8.Isolate* isolate = Module1.IsolateNew(Module1.CreateParamsConstruct(&parameters));
        Module1.IsolateEnter(isolate);
        Assert.True(Module1.IsolateGetCurrent() == isolate);
        v8.Isolate.Scope scope;
        *(v8.Isolate**)&scope = isolate;
        Module1.IsolateScopeDestruct(&scope);
        Assert.True(Module1.IsolateGetCurrent() == null);
        Module1.IsolateDispose(isolate);
    }

    [Fact]
    public void BuffersAndDestructorsReleaseTheirMemory()
    {
        byte* buffer = (byte*)Module1.AllocateBuffer(null, 64U);
        buffer[0] = 1;
        buffer[63] = 2;
        Assert.Equal(3, buffer[0] + buffer[63]);
        // The allocator argument is null, and the buffer is freed with the same size it was
        // allocated with.
        Module1.FreeBuffer(null, buffer, 64U);

        v8.v* kept = (v8.v*)Module1.@new(16U);
        // ScalarDeletingDestructor returns the object pointer with flag 0 and with flag 1; kept is
        // not touched after the call with 1.
        Assert.True(Module1.ScalarDeletingDestructor(kept, 0U) == kept);
        Assert.True(Module1.ScalarDeletingDestructor(kept, 1U) == kept);

        msclr.interop.details.char_buffer characters;
        characters.buffer = (sbyte*)Module1.NewArray(16U);
        Module1.CharBufferDestruct(&characters);
    }

    [Fact]
    public void FatalErrorWritesLocationAndMessageThenAborts()
    {
        string child = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(EngineTests).Assembly.Location), "FatalErrorChild.exe");
        // The fatal-error handler ends its process, so it runs in a child process under mono, with
        // the location and the message as arguments, and its standard error is captured.
        var start = new System.Diagnostics.ProcessStartInfo("mono", "\"" + child + "\" heap \"out of memory\"") {
            UseShellExecute = false,
            RedirectStandardError = true
        };
        // These variables stop mono's crash handling from adding a debugger backtrace or writing a
        // crash file, so standard error starts with the handler's own output.
        start.EnvironmentVariables["MONO_DEBUG"] = "no-gdb-backtrace";
        start.EnvironmentVariables["MONO_CRASH_NOFILE"] = "1";
        using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(start)) {
            string error = process.StandardError.ReadToEnd();
            process.WaitForExit();
            Assert.StartsWith("heap: out of memory", error);
            // An exit code of 128 + 6 shows that the child was ended by the abort signal rather
            // than returning normally.
            Assert.Equal(128 + 6, process.ExitCode);
        }
    }
}

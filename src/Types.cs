/// <summary>
/// A four-byte slot that holds a GC handle to a string.
/// </summary>
internal struct StringHandle {
    private int handle;
}

/// <summary>
/// A four-byte slot that holds a GC handle to a method dictionary.
/// </summary>
internal struct DictionaryHandle {
    private int handle;
}

internal enum __enative_startup_state {
    uninitialized = 0,
    initializing,
    initialized
}

namespace Noesis.Javascript {
    internal class WrappedMethod {
    }

    internal struct ArrayBufferAllocator {
    }

    internal class JavascriptContext {
        /// <summary>
        /// The engine's fatal error: both native strings are written to standard error as
        /// "location: message".
        /// </summary>
        internal static unsafe void FatalErrorCallbackMember(sbyte* location, sbyte* message) {
            System.Console.Error.WriteLine(new string(location) + ": " + new string(message));
        }
    }
}

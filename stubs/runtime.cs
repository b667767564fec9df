// Stand-in for the C and C++ runtime types that Module1 names (std, msclr and the Windows
// structures). They are opaque but for the layouts that Module1 and its wide-string members read.
namespace std {
    internal struct exception { }

    internal struct locale {
        internal struct id { }
    }

    /// <summary>
    /// A wide string: 16 bytes of inline buffer (7 characters and the terminator), or a pointer to
    /// a heap buffer once the capacity is 8 or more; the size as an int at byte 16 and the
    /// capacity at byte 20.
    /// </summary>
    internal unsafe struct wstring {
        private fixed byte data[24];
    }
}

namespace msclr.interop.details {
    /// <summary>
    /// A character buffer: its first field is the pointer from NewArray.
    /// </summary>
    internal unsafe struct char_buffer {
        internal sbyte* buffer;
    }
}

internal unsafe struct _GUID {
    private fixed byte data[16];
}

internal struct _EXCEPTION_POINTERS { }

internal struct _s__ThrowInfo { }

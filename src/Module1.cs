internal partial class Module1 {
    /// <summary>
    /// Declares entry points into the C runtime, Windows and V8, and keeps the module's load,
    /// unload, lock and exit-list state in fixed-address static fields. Initialize counts a user
    /// and runs initialization. Each step first stores a message in a GCHandle-backed string, so
    /// any failure surfaces as a ModuleLoadException carrying the message of the step that failed.
    /// Cleanup and DomainUnload undo the count and tear down the app domain, and also the default
    /// domain when the last user leaves. _initatexit_m and _initatexit_app_domain set up exit lists
    /// under a reference-counted lock, and _atexit_helper appends to them, with the list pointers
    /// kept encoded. The rest are in-place constructors and destructors over raw native layouts,
    /// GCHandle wrappers, and ConvertToType with its To* helpers for bool, short, int, float,
    /// double, string and arrays.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int Uninitialized;
    /// <summary>
    /// FixedAddressValueType keeps each of these statics at one fixed address, so native code can
    /// hold a pointer to it. This progress state is set back to NotStarted by
    /// ResetInitializedVtables, and each Progress.State field below has its own matching Reset
    /// method.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State InitializedVtables;
    /// <summary>
    /// ResetIsDefaultDomain sets this back to false with a plain write.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool IsDefaultDomain;
    /// <summary>
    /// Progress of the native startup stage, returned to NotStarted by ResetInitializedNative.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State InitializedNative;
    /// <summary>
    /// DomainUnload returns at once while this is zero, so unload teardown only runs once this has
    /// been set nonzero; ResetInitialized puts it back to zero.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int Initialized;
    /// <summary>
    /// Progress of the per-app-domain stage, returned to NotStarted by
    /// ResetInitializedPerAppDomain.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State InitializedPerAppDomain;
    /// <summary>
    /// Progress of the per-process stage, returned to NotStarted by ResetInitializedPerProcess.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State InitializedPerProcess;
    /// <summary>
    /// Capacity of the app-domain exit list counted in four-byte slots, not in bytes;
    /// _initatexit_app_domain starts it at 32 to match its 128-byte block, and _atexit_helper
    /// raises it whenever it enlarges the block.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Start of the app-domain exit list, stored only in EncodePointer form; it must pass through
    /// DecodePointer before any arithmetic or dereference, as _atexit_helper does.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void** __onexitbegin_app_domain;
    /// <summary>
    /// One past the last stored entry of the same list, also kept encoded; right after setup it
    /// equals the start value, which marks the list as empty.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void** __onexitend_app_domain;
    /// <summary>
    /// Address of the GCHandle that refers to the module lock object; null means no lock exists,
    /// and GetLockHandle then returns null.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* LockHandle;
    /// <summary>
    /// Number of outstanding lock users: AddLockReference raises it, and ReleaseLockReference frees
    /// the lock handle when it drops back to zero.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int LockRefCount;
    
    /// <summary>
    /// Windows pointer-encoding pair: a value written through EncodePointer has to be read back
    /// through DecodePointer, which is why the exit-list fields are only ever stored encoded and
    /// decoded before use.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint="DecodePointer")]
    [System.Security.SecurityCritical()]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    public static extern unsafe void* DecodePointer (void *Ptr);
    
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint="EncodePointer")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical()]
    public static extern unsafe void* EncodePointer (void *Ptr);
    
    /// <summary>
    /// ThisCall passes the first pointer as the object the native member works on; the uint is the
    /// remaining argument.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="LocaleIdConstruct", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe std.locale.id* LocaleIdConstruct (std.locale.id * id, uint value);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="malloc", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* @new (uint size);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="__CxxQueryExceptionSize", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern int __CxxQueryExceptionSize ();
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="__CxxDetectRethrow", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int __CxxDetectRethrow (void * exceptionPointers);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="_CxxThrowException", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void _CxxThrowException (void * exceptionObject, _s__ThrowInfo * throwInfo);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="__CxxUnregisterExceptionObject", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void __CxxUnregisterExceptionObject (void * storage, int rethrow);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="free", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void delete (void * pointer);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="__CxxExceptionFilter", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int __CxxExceptionFilter (void * exceptionPointers, void * type, int flags, void * copy);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="free", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void DeleteArray (void * pointer);
    
    /// <summary>
    /// Windows conversion from UTF-16 text to a multibyte code page; wideLength and bufferLength
    /// are counts of characters and bytes, and the return value is the number of bytes written.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint="WideCharToMultiByte", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int WideCharToMultiByte (uint codePage, uint flags, char * wideText, int wideLength, sbyte * buffer, int bufferLength, sbyte * defaultChar, int * usedDefaultChar);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* ExternalValue (v8.External * external);
    
    [System.Runtime.InteropServices.DllImport("v8.dll")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.Isolate* IsolateNew (v8.Isolate.CreateParams * parameters);
    
    [System.Runtime.InteropServices.DllImport("v8.dll")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.Isolate* IsolateGetCurrent ();
    
    /// <summary>
    /// An isolate entered here is left again through IsolateExit, which IsolateScopeDestruct calls
    /// for a scope.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("v8.dll")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void IsolateEnter (v8.Isolate * isolate);
    
    [System.Runtime.InteropServices.DllImport("v8.dll")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void IsolateExit (v8.Isolate * isolate);
    
    [System.Runtime.InteropServices.DllImport("v8.dll")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void IsolateDispose (v8.Isolate * isolate);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void IsolateLowMemoryNotification (v8.Isolate * isolate);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IsolateIdleNotification (v8.Isolate * isolate);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IsolateIdleNotificationDeadline (v8.Isolate * isolate, double deadline);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void IsolateSetStackLimit (v8.Isolate * isolate, uint limit);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ObjectSet (v8.Object * target, v8.g key, v8.g value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.g* ObjectGet (v8.Object * target, v8.g * result, v8.g key);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.g* ObjectGetInternalField (v8.Object * target, v8.g * result, int index);
    
    [System.Runtime.InteropServices.DllImport("v8.dll")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.ResourceConstraints* ResourceConstraintsConstruct (v8.ResourceConstraints * constraints);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.Platform* CreateDefaultPlatform (int threadPoolSize);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.HandleScope* HandleScopeConstruct (v8.HandleScope * scope, v8.Isolate * isolate);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void HandleScopeDestruct (v8.HandleScope * scope);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.@internal.Object** HandleScopeCreateHandle (v8.@internal.HeapObject * heapObject, v8.@internal.Object * value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.@internal.Object** HandleScopeCreateHandle (v8.@internal.Isolate * isolate, v8.@internal.Object * value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.h* StringNewFromTwoByte (v8.h * result, v8.Isolate * isolate, ushort * data, v8.String.NewStringType type, int length);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe sbyte* V8GetVersion ();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool V8Initialize ();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool V8Dispose ();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool V8InitializeIcu (sbyte * dataFile);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void V8InitializePlatform (v8.Platform * platform);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void V8ShutdownPlatform ();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.@internal.Object** GlobalHandlesCreate (v8.@internal.Isolate * isolate, v8.@internal.Object ** value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void GlobalHandlesDestroy (v8.@internal.Object ** location);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.z* ScriptCompile (v8.z * result, v8.h source, v8.h name);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.z* ScriptCompile (v8.z * result, v8.h source, v8.ScriptOrigin * origin);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.g* ScriptRun (v8.Script * script, v8.g * result);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.k* ContextGlobal (v8.Context * context, v8.k * result);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.f* ContextNew (v8.f * result, v8.Isolate * isolate, v8.ExtensionConfiguration * extensions, v8.u globalTemplate, v8.g globalObject);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ContextEnter (v8.Context * context);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ContextExit (v8.Context * context);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void LockerDestruct (v8.Locker * locker);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void LockerConstruct (v8.Locker * locker, v8.Isolate * isolate);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.TryCatch* TryCatchConstruct (v8.TryCatch * tryCatch, v8.Isolate * isolate);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.TryCatch* TryCatchConstruct (v8.TryCatch * tryCatch);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void TryCatchDestruct (v8.TryCatch * tryCatch);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="__CxxRegisterExceptionObject", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int __CxxRegisterExceptionObject (void * exceptionPointers, void * storage);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="malloc", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* malloc (uint size);
    
    /// <summary>
    /// FatalErrorCallback calls this only after the managed fatal-error handler has returned.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="raise", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern int raise (int signal);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="free", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void free (void * pointer);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="malloc", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* NewArray (uint size);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="memmove", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* memmove (void * destination, void * source, uint count);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="ThrowLengthError", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ThrowLengthError (sbyte * message);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="ThrowOutOfRange", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ThrowOutOfRange (sbyte * message);
    
    /// <summary>
    /// ThisCall again: target is the object being built, and source is the exception it copies
    /// from.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="ExceptionCopyConstruct", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe std.exception* ExceptionCopyConstruct (std.exception * target, std.exception * source);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="ThrowBadAlloc", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void ThrowBadAlloc ();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ObjectHas (v8.Object * target, v8.h key);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.h* StringNewFromUtf8 (v8.h * result, v8.Isolate * isolate, sbyte * data, v8.String.NewStringType type, int length);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.String.Utf8Value* Utf8ValueConstruct (v8.String.Utf8Value * utf8Value, v8.g value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void Utf8ValueDestruct (v8.String.Utf8Value * utf8Value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.String.Value* StringValueConstruct (v8.String.Value * stringValue, v8.g value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void StringValueDestruct (v8.String.Value * stringValue);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ValueIsString (v8.Value * value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.h* MessageGet (v8.Message * message, v8.h * result);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.g* MessageGetScriptResourceName (v8.Message * message, v8.g * result);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int MessageGetLineNumber (v8.Message * message);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int MessageGetStartColumn (v8.Message * message);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int MessageGetEndColumn (v8.Message * message);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.g* TryCatchException (v8.TryCatch * tryCatch, v8.g * result);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.g* TryCatchStackTrace (v8.TryCatch * tryCatch, v8.g * result);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.ah* TryCatchMessage (v8.TryCatch * tryCatch, v8.ah * result);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.ab* ExternalNew (v8.ab * result, v8.Isolate * isolate, void * value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.g* IsolateThrowException (v8.Isolate * isolate, v8.g * result, v8.g exception);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.ba* FunctionTemplateGetFunction (v8.FunctionTemplate * functionTemplate, v8.ba * result);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.g* FunctionCall (v8.Function * function, v8.g * result, v8.g receiver, int argumentCount, v8.g * arguments);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.f* ObjectCreationContext (v8.Object * target, v8.f * result);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ValueIsFunction (v8.Value * value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ValueStrictEquals (v8.Value * value, v8.g other);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.f* IsolateGetCurrentContext (v8.Isolate * isolate, v8.f * result);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.l* IntegerNew (v8.l * result, v8.Isolate * isolate, int value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.u* ObjectTemplateNew (v8.u * result, v8.Isolate * isolate, v8.x constructor);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.k* ObjectTemplateNewInstance (v8.ObjectTemplate * objectTemplate, v8.k * result);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ObjectTemplateSetIndexedHandler (v8.ObjectTemplate * objectTemplate, v8.IndexedPropertyHandlerConfiguration * configuration);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ObjectTemplateSetInternalFieldCount (v8.ObjectTemplate * objectTemplate, int count);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.g* ObjectGet (v8.Object * target, v8.g * result, uint index);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.bd* ObjectGetPropertyNames (v8.Object * target, v8.bd * result);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int ObjectInternalFieldCount (v8.Object * target);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ObjectSetInternalField (v8.Object * target, int index, v8.g value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.k* ObjectNew (v8.k * result, v8.Isolate * isolate);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.j* DateNew (v8.j * result, v8.Isolate * isolate, double time);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe uint ArrayLength (v8.Array * array);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.bd* ArrayNew (v8.bd * result, v8.Isolate * isolate, int length);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.g* ValueFromString (v8.g * result, v8.h value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ValueIsNull (v8.Value * value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ValueIsUndefined (v8.Value * value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ValueIsBoolean (v8.Value * value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ValueIsInt32 (v8.Value * value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ValueIsNumber (v8.Value * value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ValueIsObject (v8.Value * value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.ac* ValueToInteger (v8.Value * value, v8.ac * result, v8.f context);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.ad* ValueToNumber (v8.Value * value, v8.ad * result, v8.f context);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ValueBooleanValue (v8.Value * value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe double ValueNumberValue (v8.Value * value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int ValueInt32Value (v8.Value * value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe v8.g* NumberNew (v8.g * result, v8.Isolate * isolate, double value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* _getFiberPtrId ();
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="_amsg_exit", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void _amsg_exit (int errorNumber);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void __security_init_cookie ();
    
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint="Sleep", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void Sleep (uint milliseconds);
    
    /// <summary>
    /// UninitializeDefaultDomain calls this only when OwnsNativeStartup is set, and then resets the
    /// native startup state.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="_cexit", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void _cexit ();
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="__FrameUnwindFilter", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int __FrameUnwindFilter (_EXCEPTION_POINTERS * exceptionPointers);
    
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint="terminate", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void terminate ();
    
    /// <summary>
    /// Placement form of delete: the memory belongs to whoever supplied place, so nothing is freed
    /// and both arguments are ignored.
    /// </summary>
    internal static unsafe void delete(void * pointer,void * place)
    {
    }
    
    /// <summary>
    /// Fills a caller-supplied CreateParams block in place. The ints at offsets 0 and 4, and at 28
    /// through 44, are zeroed, and the block starting at offset 8 is set up by
    /// ResourceConstraintsConstruct. The same pointer is returned, so the call's result can be used
    /// directly.
    /// </summary>
    internal static unsafe v8.Isolate.CreateParams* CreateParamsConstruct(v8.Isolate.CreateParams* t)
    {
    *(int*)t = 0;
    *(int*)((nint)t + 4) = 0;
    // The constraints object is embedded in the block at offset 8, so it is constructed in place
    // between the zeroed fields; the next field written after it is at offset 28.
    ResourceConstraintsConstruct((v8.ResourceConstraints*)((nint)t + 8));
    *(int*)((nint)t + 28) = 0;
    *(int*)((nint)t + 32) = 0;
    *(int*)((nint)t + 36) = 0;
    *(int*)((nint)t + 40) = 0;
    *(int*)((nint)t + 44) = 0;
    return t;
    }

    /// <summary>
    /// Reads the isolate pointer held in the first field of the scope and exits that isolate; the
    /// scope memory itself is not released.
    /// </summary>
    internal static unsafe void IsolateScopeDestruct(v8.Isolate.Scope* t)
    {
    IsolateExit(*(v8.Isolate**)t);
    }

    /// <summary>
    /// Forwards both native strings unchanged to JavascriptContext.FatalErrorCallbackMember. Only
    /// after that handler returns does it raise signal 22 through the C runtime, so any reporting
    /// in the handler happens before the signal.
    /// </summary>
    internal static unsafe void FatalErrorCallback(sbyte* location,sbyte* message)
    {
    Noesis.Javascript.JavascriptContext.FatalErrorCallbackMember(location, message);
    raise(22);
    }

    /// <summary>
    /// Array-buffer allocation hook: the allocator pointer is ignored, length goes straight to
    /// malloc, and malloc's result is returned unchanged.
    /// </summary>
    internal static unsafe void* AllocateBuffer(Noesis.Javascript.ArrayBufferAllocator* t,uint length)
    {
    return malloc(length);
    }

    /// <summary>
    /// Matching release hook: only data is used, handed to free, while the allocator and length are
    /// ignored. The memory must therefore come from AllocateBuffer or another malloc-bound call.
    /// </summary>
    internal static unsafe void FreeBuffer(Noesis.Javascript.ArrayBufferAllocator* t,void* data,uint length)
    {
    free(data);
    }

    /// <summary>
    /// Bit 0 of flags decides whether the object's memory is released. Flags 1 frees it through the
    /// free-bound delete, and flags 0 leaves it in place. The incoming pointer value is returned in
    /// both cases.
    /// </summary>
    internal static unsafe void* ScalarDeletingDestructor(v8.v* t,uint flags)
    {
    if ((flags & 1u) != 0u) {
      delete((void*)t);
    }
    return (void*)t;
    }

    /// <summary>
    /// The first field of the char_buffer holds its heap pointer, which goes to DeleteArray and
    /// thus to free; the field itself keeps the old value.
    /// </summary>
    internal static unsafe void CharBufferDestruct(msclr.interop.details.char_buffer* t)
    {
    DeleteArray(*(void**)t);
    }

    /// <summary>
    /// Same flag rule as the other overload: flags 3 has bit 0 set and frees the memory, while
    /// flags 2 does not.
    /// </summary>
    internal static unsafe void* ScalarDeletingDestructor(v8.au* t,uint flags)
    {
    if ((flags & 1u) != 0u) {
      delete((void*)t);
    }
    return (void*)t;
    }

    /// <summary>
    /// Copy-constructs a wstring. The ints at offsets 16 and 20 are zeroed so WStringReset starts
    /// from cleared fields. WStringAssign then copies from _Right with position 0 and uint.MaxValue
    /// as its count argument. Offset 16 is the value that WStringCompare passes as the string's own
    /// length.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe std.wstring* WStringConstruct(std.wstring* t,std.wstring* _Right)
    {
    *(int*)((nint)t + 16) = 0;
    *(int*)((nint)t + 20) = 0;
    WStringReset(t, false, 0u);
    WStringAssign(t, _Right, 0u, uint.MaxValue);
    return t;
    }

    /// <summary>
    /// Builds a wstring from a zero-terminated UTF-16 buffer. The fields are zeroed and reset as in
    /// the copy constructor. The characters before the terminator are then counted, and only that
    /// count goes to WStringAssign, so the terminator is not part of the assigned text.
    /// </summary>
    internal static unsafe std.wstring* WStringConstruct(std.wstring* t,char* _Ptr)
    {
      *(int*)((nint)t + 16) = 0;
      *(int*)((nint)t + 20) = 0;
      WStringReset(t, false, 0u);
      char* ptr;
      uint count;
      // The empty case is tested first because the do-while below always steps once before it
      // checks; started on a terminator, it would step past it.
      if (*(short*)_Ptr == (short)0)
      {
        count = 0U;
      }
      else
      {
        ptr = _Ptr;
        do
        {
          ptr++;
        }
        while (*(short*)ptr != (short)0);
        // Subtracting char pointers yields a count of characters, not bytes. For "abc", ptr stops
        // on the terminator at index 3, so count is 3.
        count = (uint)(ptr - _Ptr);
      }
      WStringAssign(t, _Ptr, count);
      return t;
    }

    /// <summary>
    /// Passes true and 0 to WStringReset, whereas both constructors pass false and 0; that flag is
    /// the only difference between construction and destruction here.
    /// </summary>
    internal static unsafe void WStringDestruct(std.wstring* t)
    {
    WStringReset(t, true, 0u);
    }

    /// <summary>
    /// Allocates a GCHandle with no target and stores its handle value as a 32-bit int in the
    /// struct's first field; every other DictionaryHandle call finds the handle through that int.
    /// Each Construct needs one Destruct, or the handle stays allocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Security.SecuritySafeCritical()]
    internal static unsafe DictionaryHandle* DictionaryHandleConstruct(DictionaryHandle* t)
    {
    System.IntPtr systemIntPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
    *(int*)t = (int)systemIntPtr.ToPointer();
    return t;
    }
    
    /// <summary>
    /// Frees the stored handle and zeroes the field, so the dictionary it referred to is no longer
    /// kept alive through this struct.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void DictionaryHandleDestruct(DictionaryHandle* t)
    {
    nint systemIntPtr = (nint)(*(int*)t);
    System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)systemIntPtr;
    gcHandle.Free();
    *(int*)t = 0;
    }

    /// <summary>
    /// Changes the handle's target without allocating a new handle. The stored int stays the same
    /// and only the referenced dictionary changes; passing null clears the target.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe DictionaryHandle* DictionaryHandleAssign(DictionaryHandle* t,System.Collections.Generic.Dictionary<string,Noesis.Javascript.WrappedMethod> value)
    {
    nint systemIntPtr = (nint)(*(int*)t);
    System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)systemIntPtr;
    gcHandle.Target = value;
    return t;
    }

    /// <summary>
    /// Returns the current target cast to the dictionary type; for a handle whose target was never
    /// assigned, this is null.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Collections.Generic.Dictionary<string,Noesis.Javascript.WrappedMethod> DictionaryHandleGet(DictionaryHandle* t)
    {
    nint systemIntPtr = (nint)(*(int*)t);
    System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)systemIntPtr;
    return (System.Collections.Generic.Dictionary<string,Noesis.Javascript.WrappedMethod>)gcHandle.Target;
    }

    /// <summary>
    /// Works exactly like DictionaryHandleGet, with the same lookup, the same cast and the same
    /// null result for an unassigned handle.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Collections.Generic.Dictionary<string,Noesis.Javascript.WrappedMethod> DictionaryHandleDereference(DictionaryHandle* t)
    {
    nint systemIntPtr = (nint)(*(int*)t);
    System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)systemIntPtr;
    return (System.Collections.Generic.Dictionary<string,Noesis.Javascript.WrappedMethod>)gcHandle.Target;
    }

    /// <summary>
    /// Compares _Count UTF-16 units in order and stops at the first difference. It returns -1 when
    /// the unit from _First1 is smaller and 1 when it is larger; equal runs and a count of zero
    /// return 0. pc2 walks _First1 and pc1 walks _First2. Example: comparing "ab" with "ac" for
    /// count 2 matches 'a', then finds 'b' (98) below 'c' (99) and returns -1.
    /// </summary>
    internal static unsafe int CompareChars(char* _First1,char* _First2,uint _Count)
    {
    if (_Count == 0U) {
      return 0;
    }
    uint count = _Count;
    char* pc1 = _First2;
    char* pc2 = _First1;
    while (count > 0U) {
      if ((int)*pc2 != (int)*pc1) {
        int num = -1;
        // The comparison uses raw unsigned code units with no culture rules. The units are known
        // to differ here, so >= means strictly greater and flips the result to 1.
        if ((uint)*pc2 >= (uint)*pc1) {
          num = -num;
        }
        return num;
      }
      pc2++;
      pc1++;
      count -= 1U;
    }
    return 0;
    }

    /// <summary>
    /// Measures _Ptr up to its terminator the same way WStringConstruct does, reads the string's
    /// own length from offset 16, and passes both to the five-argument WStringCompare with start
    /// position 0.
    /// </summary>
    internal static unsafe int WStringCompare(std.wstring* t,char* _Ptr)
    {
    char* ptr;
    uint count;
    // An empty _Ptr yields count 0 without any scan.
    if (*(short*)_Ptr == (short)0)
    {
      count = 0U;
    }
    else
    {
      ptr = _Ptr;
      do
      {
        ptr++;
      }
      while (*(short*)ptr != (short)0);
      count = (uint)(ptr - _Ptr);
    }
    uint num = (uint)*(int*)((nint)t + 16);
    return Module1.WStringCompare(t, 0U, num, _Ptr, count);
    }

    /// <summary>
    /// Null gives null. A value whose type equals the target, is assignable to it, or any value
    /// when the target is object, is returned unchanged. Otherwise arrays go through ConvertArray,
    /// bool, short, int, float and double through the To* helpers, and string through ToString. Any
    /// other target type, for example long or decimal, falls through to the final return and yields
    /// null.
    /// </summary>
    internal static object ConvertToType(object iValue,System.Type iType)
    {
      if (iValue != null) {
        System.Type type = iValue.GetType();
        if (!(type == iType) && !iType.IsAssignableFrom(type) && !(iType == typeof(object))) {
          if (iType.IsArray) {
            return Module1.ConvertArray(iValue, iType);
          }
          // Each To* helper handles unusable input with its own default value, so these branches
          // return a value and never null; only unsupported targets give null.
          if (iType == typeof(bool)) {
            return (object) Module1.ToBoolean(iValue);
          }
          if (iType == typeof(short)) {
            return (object) Module1.ToInt16(iValue);
          }
          if (iType == typeof(int)) {
            return (object) Module1.ToInt32(iValue);
          }
          if (iType == typeof(float)) {
            return (object) Module1.ToSingle(iValue);
          }
          if (iType == typeof(double)) {
            return (object) Module1.ToDouble(iValue);
          }
          // Any value converts to text through its own ToString, so an int 5 becomes "5" and a
          // bool true becomes "True".
          if (iType == typeof(string)) {
            return (object) iValue.ToString();
          }
        } else {
          return iValue;
        }
      }
      return (object) null;
    }

    /// <summary>
    /// Null gives false and a bool is returned as is. Short, int, float and double give true when
    /// nonzero. A string is parsed with bool.TryParse. Any other type, and any string that does not
    /// parse, such as "yes", gives true. So only null, false, zero numbers and strings that parse
    /// as false give false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ToBoolean(object iValue)
    {
      if (iValue != null) {
        System.Type type1 = iValue.GetType();
        if (type1 == typeof(bool))
          return (bool) iValue;
        if (type1 == typeof(short))
          return (short) iValue != (short) 0;
        if (type1 == typeof(int))
          return (int) iValue != 0;
        if (type1 == typeof(float))
          return (float) iValue != 0f;
        if (type1 == typeof(double))
          return (double) iValue != 0.0;
        bool flag1;
        if (type1 == typeof(string) && bool.TryParse((string) iValue, out flag1))
          return flag1;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Maps true to -1 and false to 0, not to 1. An int is narrowed by a cast, so in the default
    /// unchecked context 70000 becomes 4464 (70000 minus 65536). Float and double are truncated
    /// toward zero through int first, so 3.9 gives 3 and -3.9 gives -3. Null, unparseable text and
    /// other types give 0.
    /// </summary>
    internal static short ToInt16(object iValue)
    {
      if (iValue != null) {
        System.Type type1 = iValue.GetType();
        if (type1 == typeof(bool))
          return !(bool) iValue ? (short) 0 : (short) -1;
        if (type1 == typeof(short))
          return (short) iValue;
        if (type1 == typeof(int)) {
          int num = (int) iValue;
          return (short) num;
        }
        if (type1 == typeof(float)) {
          float single = (float) iValue;
          return (short) (int) (double) single;
        }
        if (type1 == typeof(double)) {
          double num = (double) iValue;
          return (short) (int) num;
        }
        short flag;
        if (type1 == typeof(string) && short.TryParse((string) iValue, out flag))
          return flag;
      }
      return 0;
    }

    /// <summary>
    /// Same rules as ToInt16 at 32 bits: true gives -1, floating values truncate toward zero (2.5
    /// gives 2), strings go through int.TryParse, and null, unparseable text or other types give 0.
    /// </summary>
    internal static int ToInt32(object iValue)
    {
      if (iValue != null) {
        System.Type type1 = iValue.GetType();
        if (type1 == typeof(bool))
          return !(bool) iValue ? 0 : -1;
        if (type1 == typeof(short))
          return (int) (short) iValue;
        if (type1 == typeof(int))
          return (int) iValue;
        if (type1 == typeof(float)) {
          float single = (float) iValue;
          return (int) (double) single;
        }
        if (type1 == typeof(double))
          return (int) (double) iValue;
        int flag;
        if (type1 == typeof(string) && int.TryParse((string) iValue, out flag))
          return flag;
      }
      return 0;
    }

    /// <summary>
    /// True gives -1f. A double is rounded to the nearest float, so digits beyond float precision
    /// are lost. Strings go through float.TryParse with the current culture's number format, and
    /// anything else gives 0.
    /// </summary>
    internal static float ToSingle(object iValue)
    {
      if (iValue != null) {
        System.Type type1 = iValue.GetType();
        if (type1 == typeof(bool))
          return !(bool) iValue ? 0.0f : -1f;
        if (type1 == typeof(short))
          return (float) (short) iValue;
        if (type1 == typeof(int))
          return (float) (int) iValue;
        if (type1 == typeof(float))
          return (float) iValue;
        if (type1 == typeof(double)) {
          double num = (double) iValue;
          return (float) num;
        }
        float flag;
        if (type1 == typeof(string) && float.TryParse((string) iValue, out flag))
          return flag;
      }
      return 0.0f;
    }

    /// <summary>
    /// Every supported source widens to double, so short, int and float values keep their exact
    /// value. True gives -1.0, and null, unparseable text or other types give 0.0.
    /// </summary>
    internal static double ToDouble(object iValue)
    {
      if (iValue != null) {
        System.Type type1 = iValue.GetType();
        if (type1 == typeof(bool))
          return !(bool) iValue ? 0.0 : -1.0;
        if (type1 == typeof(short))
          return (double) (short) iValue;
        if (type1 == typeof(int))
          return (double) (int) iValue;
        if (type1 == typeof(float))
          return (double) (float) iValue;
        if (type1 == typeof(double))
          return (double) iValue;
        double flag;
        if (type1 == typeof(string) && double.TryParse((string) iValue, out flag))
          return flag;
      }
      return 0.0;
    }

    /// <summary>
    /// Creates a new array of the target element type with the source length and converts each
    /// element through ConvertToType, which calls back here for nested arrays. The source array is
    /// left unchanged. If either the value or the target type is not an array, the result is null.
    /// </summary>
    internal static object ConvertArray(object iValue,System.Type iType)
    {
      if (iValue.GetType().IsArray && iType.IsArray) {
        System.Type elementType = iType.GetElementType();
        System.Array array1 = (System.Array) iValue;
        System.Array array2 = System.Array.CreateInstance(elementType, array1.Length);
        // Elements that ConvertToType cannot handle come back as null and are handed to SetValue
        // as null.
        for (int index = 0; index < array1.Length; ++index)
          array2.SetValue(Module1.ConvertToType(array1.GetValue(index), elementType), index);
        return (object) array2;
      }
      return null;
    }

    /// <summary>
    /// Returns true when __native_dllmain_reason holds uint.MaxValue; otherwise it returns true
    /// unless the reason is 0 or 1. For example, a reason of 2 gives true and a reason of 1 gives
    /// false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsSafeForManagedCode()
    {
    bool flag1;
    // flag1 is true once some reason has been recorded, meaning any value other than
    // uint.MaxValue.
    if (__native_dllmain_reason != uint.MaxValue) {
      flag1 = true;
    } else {
      flag1 = false;
    }

    if (flag1 == false) {
      return true;
    } else {
      bool flag2;
      if (__native_dllmain_reason != 1u && __native_dllmain_reason != 0u) {
        flag2 = true;
      } else {
        flag2 = false;
      }
      return flag2;
    }
    }

    /// <summary>
    /// Keeps both the exception that first stopped loading and a later one raised while undoing it.
    /// Cleanup calls this when its own teardown throws, so neither exception is lost.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(System.Exception innerException,System.Exception nestedException)
    {
    throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
    throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }

    /// <summary>
    /// Initialize uses this variant, passing the message most recently stored in the
    /// LanguageSupport string handle together with the exception that caused the failure.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage,System.Exception innerException)
    {
    throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// InitializeUninitializer registers DomainUnload through this, so the module's teardown is
    /// tied to the uninitializer's unload handling.
    /// </summary>
    internal static void RegisterModuleUninitializer(System.EventHandler handler)
    {
    CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }
 
    /// <summary>
    /// Reads a native GUID field by field in its memory layout: a 32-bit value at offset 0, 16-bit
    /// values at 4 and 6, then single bytes at 8 through 15. Building the Guid from these parts
    /// keeps the first three parts in the machine's own byte order.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Guid GuidFromNative(_GUID* guid)
    {
    System.Guid t = new System.Guid((uint)(*(int*)guid), *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
    return t;
    }

    /// <summary>
    /// Returns 0 and does no work beyond a GC.KeepAlive call on a boxed constant; the cookie is
    /// ignored.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe int DoNothing(void * cookie)
    {
    System.GC.KeepAlive((object)int.MaxValue);
    return 0;
    }

    /// <summary>
    /// True while either the per-process part or the native part still has to run. The native part
    /// counts only while the shared startup state is still uninitialized, so native startup that
    /// has already begun is not started again.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsInitialization()
    {
    bool flag1;
    // && binds tighter than ||. The expression reads as (HasPerProcess() && !IsPerProcessInitialized)
    // || (HasNative() && !IsNativeInitialized && startup state is uninitialized).
    if (HasPerProcess() && !IsPerProcessInitialized || HasNative() && !IsNativeInitialized && __native_startup_state == __enative_startup_state.uninitialized) {
      flag1 = true;
    } else {
      flag1 = false;
    }
    return flag1;
    }

    /// <summary>
    /// Reports whether default-domain initialization was completed; when it was not, there is no
    /// default-domain state to undo.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsUninitialization()
    {
    return IsDefaultDomainInitialized;
    }

    /// <summary>
    /// ResetInitialized and each Reset method after it put one progress field back to its starting
    /// value with a plain write.
    /// </summary>
    internal static void ResetInitialized()
    {
    Initialized = 0;
    }

    internal static void ResetUninitialized()
    {
    Uninitialized = 0;
    }

    internal static void ResetIsDefaultDomain()
    {
    IsDefaultDomain = false;
    }

    internal static void ResetInitializedPerAppDomain()
    {
    InitializedPerAppDomain = CrtImplementationDetails.Progress.State.NotStarted;
    }

    internal static void ResetInitializedNative()
    {
    InitializedNative = CrtImplementationDetails.Progress.State.NotStarted;
    }

    internal static void ResetInitializedPerProcess()
    {
    InitializedPerProcess = CrtImplementationDetails.Progress.State.NotStarted;
    }

    internal static void ResetInitializedVtables()
    {
    InitializedVtables = CrtImplementationDetails.Progress.State.NotStarted;
    }

    /// <summary>
    /// Stores this step's failure message in the string handle at the start of the LanguageSupport
    /// struct before it runs InitializeDefaultDomain. If that call throws, a catch that reads the
    /// handle, as the one in Initialize does, reports this step.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* t)
    {
    Module1.StringHandleAssign((StringHandle*)t, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
    Module1.InitializeDefaultDomain();
    }

    /// <summary>
    /// Uses the same message-first pattern, then registers DomainUnload, so unloading later runs
    /// the app-domain teardown and, for the last user, the default-domain teardown.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void InitializeUninitializer(CrtImplementationDetails.LanguageSupport* t)
    {
    Module1.StringHandleAssign((StringHandle*)t, "The C++ module failed to load during registration for the unload events.\n");
    Module1.RegisterModuleUninitializer(new System.EventHandler(DomainUnload));
    }

    /// <summary>
    /// Runs the app-domain exit callbacks; DomainUnload and Cleanup both call it before any
    /// default-domain teardown.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static void UninitializeAppDomain()
    {
    _app_exit_callback();
    }

    [System.Security.SecurityCritical()]
    internal static unsafe int UninitializeDefaultDomain(void * cookie)
    {
    // The exit callbacks run while IsPerProcessInitialized is still true; that flag is cleared
    // only after they return, and IsNativeInitialized is cleared last. The method returns 0 in
    // every case.
    _exit_callback();
    IsPerProcessInitialized = false;
    // _cexit runs only when the native startup was done here. The startup state is reset to
    // uninitialized so the native part can be started again later.
    if (OwnsNativeStartup) {
      _cexit();
      __native_startup_state = __enative_startup_state.uninitialized;
      OwnsNativeStartup = false;
    }
    IsNativeInitialized = false;
    return 0;
    }

    /// <summary>
    /// Runs at most once. It returns at once when Initialized is zero, and Interlocked.Exchange
    /// lets only the first caller that swaps Uninitialized from 0 to 1 go on. That caller
    /// decrements UserCount, always tears down the app domain, and tears down the default domain
    /// only when the count reached zero. With two users, the first unload leaves the count at 1 and
    /// skips the default-domain step.
    /// </summary>
    [System.Runtime.ConstrainedExecution.PrePrepareMethodAttribute()]
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical()]
    internal static void DomainUnload(object source,System.EventArgs arguments)
    {
    if (Initialized == 0 || System.Threading.Interlocked.Exchange(ref Uninitialized, 1) != 0) {
      return;
    } else {
      // The decrement happens before the app-domain teardown, but its result is only used
      // afterwards, so the default domain is always torn down last.
      bool isLastUser = System.Threading.Interlocked.Decrement(ref UserCount) == 0;

      Module1.UninitializeAppDomain();

      if (isLastUser) {
        Module1.UninitializeDefaultAppDomain();
      }
      return;
    }
    }

    /// <summary>
    /// Undoes the UserCount increment of a failed Initialize in the same order as DomainUnload. If
    /// that work throws, the new exception is thrown together with innerException as a nested
    /// module-load exception.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void Cleanup(CrtImplementationDetails.LanguageSupport* t,System.Exception innerException)
    {
    try {
      bool isLastUser = System.Threading.Interlocked.Decrement(ref UserCount) == 0;

      Module1.UninitializeAppDomain();

      if (isLastUser) {
        Module1.UninitializeDefaultAppDomain();
      }
    } catch (System.Exception catchException0) {
      Module1.ThrowNestedModuleLoadException(innerException, catchException0);
    }
    }

    /// <summary>
    /// The LanguageSupport struct begins with its string handle, so constructing the struct only
    /// constructs that handle.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe CrtImplementationDetails.LanguageSupport* LanguageSupportConstruct(CrtImplementationDetails.LanguageSupport* t)
    {
    Module1.StringHandleConstruct((StringHandle*)t);
    return t;
    }

    /// <summary>
    /// Frees the string handle, after which the last stored message can no longer be read through
    /// the struct.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe void LanguageSupportDestruct(CrtImplementationDetails.LanguageSupport* t)
    {
    Module1.StringHandleDestruct((StringHandle*)t);
    }

    /// <summary>
    /// Stores a generic failure message, counts one user, then runs InitializeCore. Any exception
    /// becomes a ModuleLoadException carrying whichever message was stored last. A step that stores
    /// its own message before failing is therefore the one reported.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void Initialize(CrtImplementationDetails.LanguageSupport* t)
    {
    bool flag1 = false;
    // PrepareConstrainedRegions marks the following try as a constrained execution region, so the
    // runtime prepares its finally code ahead of time.
    System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
    try {
      Module1.StringHandleAssign((StringHandle*)t, "The C++ module failed to load.\n");

      System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
      // The try body is empty. Code in the finally of a constrained region is not cut off by a
      // thread abort, so the increment and flag1 = true take effect together or not at all.
      try {
      } finally {
        System.Threading.Interlocked.Increment(ref UserCount);
        flag1 = true;
      }

      Module1.InitializeCore(t);
    } catch (System.Exception catchException0) {
      // flag1 records whether the increment happened. Cleanup runs only in that case, so a failure
      // while storing the message does not decrement a count that was never raised.
      if (flag1) {
        // If Cleanup throws, the nested exception leaves this catch, and the plain module-load
        // exception below is never reached.
        Module1.Cleanup(t, catchException0);
      }

      Module1.ThrowModuleLoadException(Module1.StringHandleGet((StringHandle*)t), catchException0);
    }
    }

    /// <summary>
    /// Same GCHandle-in-a-struct scheme as DictionaryHandleConstruct, but holding a string: the
    /// handle starts with no target, and its value is kept as a 32-bit int in the first field.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Security.SecuritySafeCritical()]
    internal static unsafe StringHandle* StringHandleConstruct(StringHandle* t)
    {
    // GCHandle.Alloc with a null target still returns a valid handle; StringHandleAssign fills in
    // the target later.
    System.IntPtr systemIntPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
    *(int*)t = (int)systemIntPtr.ToPointer();
    return t;
    }

    /// <summary>
    /// Frees the handle and zeroes the field, so the struct no longer refers to a live handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Security.SecurityCritical()]
    internal static unsafe void StringHandleDestruct(StringHandle* t)
    {
    nint systemIntPtr = (nint)(*(int*)t);
    System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)systemIntPtr;
    gcHandle.Free();
    *(int*)t = 0;
    }

    /// <summary>
    /// Replaces the target of the existing handle without allocating a new one, so each
    /// initialization step just overwrites the previous message.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Security.SecurityCritical()]
    internal static unsafe StringHandle* StringHandleAssign(StringHandle* t,string message)
    {
    nint systemIntPtr = (nint)(*(int*)t);
    System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)systemIntPtr;
    gcHandle.Target = message;
    return t;
    }

    /// <summary>
    /// Returns the last message assigned, or null if nothing was assigned since construction.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe string StringHandleGet(StringHandle* t)
    {
    nint systemIntPtr = (nint)(*(int*)t);
    System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)systemIntPtr;
    return (string)gcHandle.Target;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored LockHandle address and returns it boxed as a
    /// ValueType, so null can stand for no handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Security.SecurityCritical()]
    internal static unsafe System.ValueType GetLockHandle()
    {
    if (Module1.LockHandle != null) {
      nint systemIntPtr = (nint)Module1.LockHandle;
      System.ValueType valueType = (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(systemIntPtr);
      return valueType;
    }
    return null;
    }

    /// <summary>
    /// Clears LockHandle and then calls AllocateLockHandle with the new lock object.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Security.SecurityCritical()]
    internal static unsafe void SetLockObject(object value)
    {
    Module1.LockHandle = null;
    Module1.AllocateLockHandle(value);
    }

    /// <summary>
    /// True exactly when GetLockObject returns a non-null object.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Security.SecuritySafeCritical()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLockCreated()
    {
    bool flag1;
    if (Module1.GetLockObject() == null) {
      flag1 = false;
    } else {
      flag1 = true;
    }
    return flag1;
    }

    /// <summary>
    /// The first use creates a new lock object and starts the count at 0, so the increment leaves
    /// it at 1; every later call only increments. Three InitializeLock calls leave LockRefCount at
    /// 3.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void AddLockReference()
    {
    if (!Module1.IsLockCreated()) {
      Module1.SetLockObject(new object());
      Module1.LockRefCount = 0;
    }
    Module1.LockRefCount = Module1.LockRefCount + 1;
    }

    /// <summary>
    /// Decrements the count and frees the lock handle through FreeLockHandle once it reaches zero;
    /// continuing the example, the third release frees it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Security.SecurityCritical()]
    internal static unsafe void ReleaseLockReference()
    {
    Module1.LockRefCount = Module1.LockRefCount - 1;

    if (Module1.LockRefCount == 0) {
      Module1.FreeLockHandle();
    }
    }

    /// <summary>
    /// Monitor.Enter throws for a null object, so callers check IsLockCreated first, as
    /// TryEnterLock does.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Security.SecurityCritical()]
    internal static unsafe void EnterLock()
    {
    global::System.Threading.Monitor.Enter(Module1.GetLockObject());
    }

    /// <summary>
    /// Monitor.Exit must run on the thread that entered the lock and requires the same object.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Security.SecurityCritical()]
    internal static unsafe void ExitLock()
    {
    global::System.Threading.Monitor.Exit(Module1.GetLockObject());
    }

    /// <summary>
    /// Enters only when a lock object exists and reports whether it did. On false nothing is held
    /// and no exit is needed.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TryEnterLock()
    {
    bool result = false;

    if (Module1.IsLockCreated()) {
      Module1.EnterLock();

      result = true;
    }

    return result;
    }

    /// <summary>
    /// Mirrors TryEnterLock. _atexit_helper calls it in a finally, so the lock is released even
    /// when enlarging the list throws.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TryExitLock()
    {
    bool result = false;

    if (Module1.IsLockCreated()) {
      Module1.ExitLock();

      result = true;
    }

    return result;
    }

    /// <summary>
    /// Adds a reference, which creates the lock on first use, and then reports whether a lock
    /// object exists.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Security.SecurityCritical()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool InitializeLock()
    {
    Module1.AddLockReference();

    return Module1.IsLockCreated();
    }

    /// <summary>
    /// Gives back one reference taken by InitializeLock.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void ReleaseLock()
    {
    Module1.ReleaseLockReference();
    }

    /// <summary>
    /// Appends func to an exit list whose start, end and capacity live in fields the caller passes
    /// by address, so one routine serves both the module list and the app-domain list. It returns
    /// -1 for a null func, when no lock exists, or when the block could not be enlarged, and 0 once
    /// func is stored.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe int _atexit_helper(delegate*<void> func,uint* __pexit_list_size,void*** __ponexitend_e,void*** __ponexitbegin_e)
    {
    bool flag1 = true;
    delegate*<void> registered = null;
    if (func == null)
    {
      return -1;
    }
    if (Module1.TryEnterLock() == flag1)
    {
      try
      {
        try
        {
          // Both pointers are kept encoded, so they are decoded before any arithmetic.
          void** begin = (void**) Module1.DecodePointer(*__ponexitbegin_e);
          void** end = (void**) Module1.DecodePointer(*__ponexitend_e);
          // used is the byte distance from start to end; each entry takes four bytes, so used >> 2
          // is the number of stored entries.
          int used = (int) ((nint) end - (nint) begin);

          // The block grows only when it is full. With capacity 32 and 31 entries, the test is 31
          // < 31, so the 32nd entry goes into the last slot. With 32 entries it is 31 < 32, and
          // the block is enlarged first.
          if ((uint)(*__pexit_list_size - 1) < (uint) (used >> 2))
          {
            try
            {
              uint bytes = *__pexit_list_size * 4;
              // The block grows by its current byte size but by at most 2048 bytes, and the
              // capacity grows by the matching count of at most 512 entries. Capacity 32 moves to
              // a 256-byte block with capacity 64; capacity 1024 moves to 6144 bytes with capacity
              // 1536.
              uint grow = bytes < 2048U ? bytes : 2048U;
              System.IntPtr moved = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(new System.IntPtr((void*) begin), new System.IntPtr((int) (bytes + grow)));
              // ReAllocHGlobal may move the block, so end is rebuilt from the new base plus the
              // old byte distance before begin is replaced.
              end = (void**) ((nint) moved.ToPointer() + used);
              begin = (void**) moved.ToPointer();
              uint size = *__pexit_list_size;
              uint extra = 512U < size ? 512U : size;
              *__pexit_list_size = size + extra;
            }
            catch (System.OutOfMemoryException)
            {
              // If the larger request fails, this retries with only sixteen extra bytes, four
              // entries. The end pointer is shifted by the distance the block moved.
              System.IntPtr moved = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(new System.IntPtr((void*) begin), new System.IntPtr((int) (*__pexit_list_size * 4 + 16)));
              end = (void**) ((nint) moved.ToPointer() - (nint) begin + (nint) end);
              begin = (void**) moved.ToPointer();
              *__pexit_list_size = *__pexit_list_size + 4;
            }
          }

          *(int*)end = (int)func;
          // func is written as a 32-bit value at the old end, and end moves forward one four-byte
          // slot. registered is set only after the write, and it alone decides the return value.
          end = (void**) ((nint) end + 4);
          registered = func;
          *__ponexitbegin_e = (void**) Module1.EncodePointer((void*) begin);
          *__ponexitend_e = (void**) Module1.EncodePointer((void*) end);
        }
        catch (System.OutOfMemoryException)
        {
        }
      }
      finally
      {
        // Runs whether the append worked or not. If both reallocation attempts threw, the outer
        // catch has left all three fields unchanged and registered null, so -1 is returned.
        Module1.TryExitLock();
      }
    }
    return registered != null ? 0 : -1;
    }

    /// <summary>
    /// Sets up the module exit list. Once a lock reference is held, it allocates 128 bytes, room
    /// for 32 four-byte entries, stores the start encoded and sets end equal to it, so the list
    /// starts empty. It returns 1 on success, or 0 when no lock could be set up, in which case the
    /// fields are untouched.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Security.SecurityCritical()]
    internal static unsafe int _initatexit_m()
    {
    bool flag1 = true;
    int num = 0;

    if (Module1.InitializeLock() == flag1) {
      System.IntPtr systemIntPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);

      Module1.__onexitbegin_m = (void**)Module1.EncodePointer(systemIntPtr.ToPointer());
      Module1.__onexitend_m = Module1.__onexitbegin_m;
      Module1.__exit_list_size_m = 32U;
      num = 1;
    }

    return num;
    }

    /// <summary>
    /// Sets up the app-domain exit list the same way, but returns 1 even when InitializeLock
    /// reports no lock; in that case the three fields keep their previous values.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Security.SecurityCritical()]
    internal static unsafe int _initatexit_app_domain()
    {
    bool flag1 = true;

    if (Module1.InitializeLock() == flag1) {
      System.IntPtr systemIntPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);

      Module1.__onexitbegin_app_domain = (void**)Module1.EncodePointer(systemIntPtr.ToPointer());
      Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
      Module1.__exit_list_size_app_domain = 32U;
    }

    return 1;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static System.ModuleHandle ThisModuleHandle()
    {
    // The module is found through the type CrtImplementationDetails.ThisModule, so it always
    // refers to the assembly that declares that type.
    System.Reflection.Module module = ((System.Type)typeof(CrtImplementationDetails.ThisModule)).Module;
    System.ModuleHandle moduleHandle = module.ModuleHandle;
    return moduleHandle;
    }

    /// <summary>
    /// Treats the incoming pointer value as a metadata method token of this module, resolves it to
    /// a method handle, and returns that method's native entry point as a function pointer.
    /// Resolving throws when the value is not a method token valid in this module.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe delegate*<void *> ResolveMethodPointer(delegate*<void *> methodToken)
    {
    System.ModuleHandle moduleHandle = Module1.ThisModuleHandle();
    System.RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
    System.IntPtr systemIntPtr = runtimeMethodHandle.GetFunctionPointer();
    return (delegate*<void *>)systemIntPtr.ToPointer();
    }
}

/// <summary>
/// Drives the module's state the way the rest of the assembly does: registration on either exit
/// list through _atexit_helper, teardown as the last user, and a new start with the file's own
/// Reset* methods and Module1's static constructor run again.
/// </summary>
internal static unsafe class ModuleState {
    internal static readonly System.Collections.Generic.List<string> Calls = new System.Collections.Generic.List<string>();

    internal static int RegisterAppDomain(delegate*<void> func)
    {
        fixed (uint* size = &Module1.__exit_list_size_app_domain)
        fixed (void*** end = &Module1.__onexitend_app_domain)
        fixed (void*** begin = &Module1.__onexitbegin_app_domain) {
            return Module1._atexit_helper(func, size, end, begin);
        }
    }

    internal static int RegisterProcess(delegate*<void> func)
    {
        fixed (uint* size = &Module1.__exit_list_size_m)
        fixed (void*** end = &Module1.__onexitend_m)
        fixed (void*** begin = &Module1.__onexitbegin_m) {
            return Module1._atexit_helper(func, size, end, begin);
        }
    }

    internal static void TearDown()
    {
        Module1.DomainUnload(null, System.EventArgs.Empty);
    }

    internal static void Restart()
    {
        Module1.ResetInitialized();
        Module1.ResetUninitialized();
        Module1.ResetIsDefaultDomain();
        Module1.ResetInitializedNative();
        Module1.ResetInitializedPerProcess();
        Module1.ResetInitializedPerAppDomain();
        typeof(Module1).TypeInitializer.Invoke(null, null);
    }

    internal static void First() => Calls.Add("first");
    internal static void Second() => Calls.Add("second");
    internal static void Third() => Calls.Add("third");
    internal static void Process() => Calls.Add("process");
    internal static void Throw() => throw new System.InvalidOperationException("exit callback");
}

// The host's part: loading the library runs the module's start; the exit callback registered
// here runs when the process ends.
internal static unsafe class Program {
    private static void Main()
    {
        System.Console.WriteLine("module started: Initialized = " + Module1.Initialized);

        // The three exit-list fields are pinned so their addresses can be handed to
        // _atexit_helper. It appends OnExit to the app-domain list through them and returns 0 on
        // success, and that list runs its entries last-registered-first.
        fixed (uint* size = &Module1.__exit_list_size_app_domain)
        fixed (void*** end = &Module1.__onexitend_app_domain)
        fixed (void*** begin = &Module1.__onexitbegin_app_domain) {
            System.Console.WriteLine("exit callback registered: " + (Module1._atexit_helper(&OnExit, size, end, begin) == 0));
        }

        System.Console.WriteLine("true as short: " + Module1.ConvertToType(true, typeof(short)));
        // 70000 does not fit a short and wraps modulo 65536 to 4464. -3.9 becomes -3 by truncating
        // toward zero, and text that cannot be parsed, such as "abc", gives 0.
        System.Console.WriteLine("70000 as short: " + Module1.ConvertToType(70000, typeof(short)));
        System.Console.WriteLine("-3.9 as int: " + Module1.ConvertToType(-3.9, typeof(int)));
        System.Console.WriteLine("\"abc\" as int: " + Module1.ConvertToType("abc", typeof(int)));
        System.Console.WriteLine("{1, 0} as bool[]: " + string.Join(", ", (bool[])Module1.ConvertToType(new[] { 1, 0 }, typeof(bool[]))));

        std.wstring first, second;
        fixed (char* apple = "apple", applesauce = "applesauce") {
            Module1.WStringConstruct(&first, apple);
            Module1.WStringConstruct(&second, applesauce);
            // The result is -1 because "apple" is a prefix of "applesauce" and the shorter string
            // sorts first; the reversed call below gives 1.
            System.Console.WriteLine("\"apple\" against \"applesauce\": " + Module1.WStringCompare(&first, applesauce));
            System.Console.WriteLine("\"applesauce\" against \"apple\": " + Module1.WStringCompare(&second, apple));
        }
        // Each wstring built with WStringConstruct is released with WStringDestruct once it is no
        // longer used.
        Module1.WStringDestruct(&first);
        Module1.WStringDestruct(&second);
    }

    private static void OnExit()
    {
        System.Console.WriteLine("app-domain exit callback ran at process exit");
    }
}

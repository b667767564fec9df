// Test helper: hands the engine's fatal error, with the location and message given as arguments,
// to the module, as the engine would. The process is expected to end there.
internal static unsafe class Program {
    private static void Main(string[] arguments)
    {
        fixed (byte* location = System.Text.Encoding.UTF8.GetBytes(arguments[0] + "\0"), message = System.Text.Encoding.UTF8.GetBytes(arguments[1] + "\0")) {
            Module1.FatalErrorCallback((sbyte*)location, (sbyte*)message);
        }
    }
}

// The start: loads the main menu, then plays the typed commands of standard input.
public static class Program
{
    public static void Main(string[] args)
    {
        var host = new Host();
        host.Start();
        host.Run(System.Console.In);
    }
}

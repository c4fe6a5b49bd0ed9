// Stand-in for the setup programs that the update servers hand out: it only says what it is.
class Setup
{
    static void Main()
    {
        System.Console.WriteLine("Setup stand-in: nothing is installed.");
    }
}

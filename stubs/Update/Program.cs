// Stand-in for the client's separate updater program: it only records, in update.log in the
// working folder, that it was started.
using System;
using System.IO;

static class Program
{
    static void Main()
    {
        File.AppendAllText("update.log", "update started " + DateTime.Now.ToString("s") + Environment.NewLine);
    }
}

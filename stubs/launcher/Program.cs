// Stand-in for the host program: it opens the plug-in's main window on one group (number from
// the command line, 1 by default), as the host does with its active group.
using mm50PlgList3Years;
using System;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Application.Run(new FormMain(mm50simple.団体一覧.get団体(args.Length > 0 ? int.Parse(args[0]) : 1)));
    }
}

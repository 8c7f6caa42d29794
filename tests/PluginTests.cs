/*
 * Runs the FlyPlayer and FlyPlayTV plug-ins against the stub PlaySDK, which writes each play
 * request to standard output. The tests compare that output with what is expected: FlyPlayer
 * titles the chosen file with its name, FlyPlayTV with its full path, and cancelling the dialog
 * yields no output at all.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FlyPlugin;
using fp_op;
using Xunit;

public class PluginTests
{
    // Runs the plug-in with its real file dialog; a timer answers the dialog with the path, or
    // cancels it when the path is null. Returns what the plug-in asked the host to play.
    private static string Run(IPlugin plugin, string path)
    {
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Timer timer = new Timer { Interval = 500 };
        // A Windows Forms timer ticks through the message loop that the plug-in's dialog runs, so
        // this handler executes while RunPlugin is still waiting.
        timer.Tick += delegate
        {
            // Stopping first makes the dialog get answered only once.
            timer.Stop();
            // The plug-in's dialog is taken as the most recently opened form.
            Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
            if (path == null)
            {
                dialog.CancelButton.PerformClick();
                return;
            }
            dialog.ActiveControl.Text = path;
            dialog.AcceptButton.PerformClick();
        };
        // Output is captured only around RunPlugin and restored in finally, so a failing plug-in
        // cannot leave the console redirected.
        Console.SetOut(output);
        try
        {
            timer.Start();
            plugin.RunPlugin();
        }
        finally
        {
            Console.SetOut(console);
            timer.Dispose();
        }
        return output.ToString();
    }

    private static string MakeFile()
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".mp3");
        // The file is empty because the tests only compare the path and title that the plug-in
        // passes on.
        File.WriteAllText(path, "");
        return path;
    }

    [Fact]
    public void FlyPlayerPlaysTheChosenFileTitledWithItsName()
    {
        string path = MakeFile();
        Assert.Equal("play: " + path + " | " + Path.GetFileName(path) + Environment.NewLine, Run(new FlyPlayer(), path));
    }

    [Fact]
    public void FlyPlayTVPlaysTheChosenFileTitledWithItsPath()
    {
        string path = MakeFile();
        Assert.Equal("play: " + path + " | " + path + Environment.NewLine, Run(new FlyPlayTV(), path));
    }

    [Fact]
    public void CancelPlaysNothing()
    {
        Assert.Equal("", Run(new FlyPlayer(), null));
    }
}

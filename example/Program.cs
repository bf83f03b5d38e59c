using System;
using System.IO;
using System.Windows.Forms;
using be.cyladex.mjpg;
using be.cyladex.nbtbase.classes;
using be.cyladex.nbtbase.usercontrols;
using Cyladex.SmartLogic;
using SmartLogic;

/// <summary>
/// Reads the overview in FOLDER/Pages, prints its pages and items, and shows the first camera item
/// in a Camera window until that window is closed.
/// </summary>
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        // CTXmlReader takes its folder from the current directory when it is first used.
        Environment.CurrentDirectory = args.Length > 0 ? args[0] : ".";
        Show();
    }

    static void Show()
    {
        GuiTable table = null;
        try
        {
            table = new CTXmlReader().Read();
        }
        catch (IOException)
        {
        }
        if (table == null)
        {
            TTMessageBox.Show("No overview could be read from\\n" + Path.Combine(Environment.CurrentDirectory, "Pages"));
            return;
        }
        table.BuildReferenceList();
        table.BuildIconReferenceList();

        Item camera = null;
        foreach (TTPage page in table.mPages)
        {
            Console.WriteLine("Page " + page.mKey + ": " + page.mName);
            foreach (Item item in page.mItems)
            {
                Console.WriteLine("  " + item.mName + " " + new TTAdres(item.mCentrale, item.mFnc, item.mLd));
                if (camera == null && item.mFnc == 216 && item.mAct == 113)
                    camera = item;
            }
        }
        if (camera == null)
            return;

        Console.WriteLine("Camera " + camera.mName + ": " + camera.mUrl + " (codec " + camera.mVideoCodec + ")");
        Camera window = new Camera();
        window.Show();
        window.setCamera(camera.mUrl, camera.mUsername, camera.mPasswoord, camera.mVideoCodec);
        Application.Run(window);
    }
}

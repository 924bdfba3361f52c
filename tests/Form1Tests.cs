using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

// Drives Form1 through its timer's handler, with the NativeWifi stand-in's scan file as the adapter.
public class Form1Tests
{
    private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    /// <summary>
    /// These lines lack their RSSI field, so A + "-50" becomes "IPC-A,00:00:00:00:00:0A,-50".
    /// </summary>
    private const string A = "IPC-A,00:00:00:00:00:0A,";
    private const string B = "IPC-B,00:00:00:00:00:0B,";

    // Writes the adapter's status and the networks it sees; null means no adapter.
    private static void Adapter(string status, params string[] networks)
    {
        string file = Path.Combine(Path.GetTempPath(), "wlan-scan-test.txt");
        File.WriteAllLines(file, new[] { status }.Concat(networks));
        Environment.SetEnvironmentVariable("WLAN_SCAN_FILE", status == null ? null : file);
    }

    private static void Tick(Form1 form, int times = 1)
    {
        // The handler runs synchronously with the form as sender, so no timer has to run.
        for (int i = 0; i < times; i++)
            typeof(Form1).GetMethod("UpdateTimer", Private).Invoke(form, new object[] { form, EventArgs.Empty });
    }

    private static T Field<T>(Form1 form, string name)
    {
        return (T)typeof(Form1).GetField(name, Private).GetValue(form);
    }

    // Shows the window, runs one more tick and returns what its chart shows on the screen.
    private static Bitmap Shot(Form1 form)
    {
        form.Show();
        // Handles pending messages so the form is painted before its pixels are read.
        Application.DoEvents();
        Tick(form);
        Bitmap shot = new Bitmap(852, 630);
        // Copies from the picture box's top-left corner in screen coordinates, so the window must
        // be visible and uncovered.
        using (Graphics g = Graphics.FromImage(shot))
            g.CopyFromScreen(Field<PictureBox>(form, "picture").PointToScreen(Point.Empty), Point.Empty, shot.Size);
        form.Hide();
        return shot;
    }

    // True when a pixel of about the given colour lies in the rectangle.
    private static bool Shows(Bitmap shot, Color colour, int x, int y, int width, int height)
    {
        for (int i = x; i < x + width; i++)
            for (int j = y; j < y + height; j++)
            {
                Color c = shot.GetPixel(i, j);
                // White against (240,240,240) differs by 45 and matches; against (230,230,230) it
                // differs by 75 and does not.
                if (Math.Abs(c.R - colour.R) + Math.Abs(c.G - colour.G) + Math.Abs(c.B - colour.B) < 60)
                    return true;
            }
        return false;
    }

    [Fact]
    public void Start_ShowsTheChartBackground()
    {
        Adapter("Down", A + "-50");
        Bitmap shot = Shot(new Form1());
        Assert.True(Shows(shot, Color.White, 450, 93, 1, 1));      // the thick line at y 92
        Assert.False(Shows(shot, Color.White, 450, 154, 1, 1));    // a dotted one is thin
        Assert.True(Shows(shot, Color.White, 65, 30, 35, 20));     // " 00"
        Assert.True(Shows(shot, Color.White, 65, 570, 35, 20));    // "-90"
        Assert.True(Shows(shot, Color.White, 802, 75, 45, 40));    // 合格 标准
    }

    [Fact]
    public void Scan_KeepsOnlyNamesStartingWithIpc123NvrNetAndHiddenOnes()
    {
        Adapter("Down", "IPC-1,00:00:00:00:00:01,-40", "Office,00:00:00:00:00:02,-40", "123x,00:00:00:00:00:03,-40",
            "IP,00:00:00:00:00:04,-40", "NVR-2,00:00:00:00:00:05,-40", "NETcam,00:00:00:00:00:06,-40", ",00:00:00:00:00:07,-40", "NVR,00:00:00:00:00:08,-40");
        Form1 form = new Form1();
        Tick(form);
        // Kept names stay in scan order, with the hidden one as an empty string; the slot after
        // the six is null.
        Assert.Equal(new[] { "IPC-1", "123x", "NVR-2", "NETcam", "", "NVR", null }, Field<string[]>(form, "stringnowssid").Take(7));
        // The hidden network's BSSID is stored as twelve hex digits without colons.
        Assert.Equal("000000000007", Field<string[]>(form, "stringnowbssid")[4]);
    }

    [Fact]
    public void Chart_DrawsEachNetworkInItsRowsColourAndSlotWithItsHeightByRssi()
    {
        // Heights are (RSSI + 100) * 6 pixels up from y 630: -40 gives 360, top 270; -70 gives
        // 180, top 450. Slots lie 70 pixels apart from x 128, and each probe spans two pixels
        // either side of the top.
        Adapter("Down", A + "-40", ",00:00:00:00:00:02,-70", "NET-C,00:00:00:00:00:03,5");
        Bitmap shot = Shot(new Form1());
        Assert.True(Shows(shot, Color.Red, 128, 268, 11, 5));       // row 0: top at 630 - 60 * 6
        Assert.True(Shows(shot, Color.Orange, 198, 448, 11, 5));    // row 1: top at 630 - 30 * 6
        Assert.True(Shows(shot, Color.Orange, 175, 422, 90, 15));   // hidden: labelled by its BSSID
        Assert.True(Shows(shot, Color.Blue, 268, 28, 11, 5));       // row 2: 5 dBm is held at 0
    }

    [Fact]
    public void Tracking_CopiesTheFirstScanThenAddsNewAndUpdatesKnownNetworks()
    {
        Form1 form = new Form1();
        Adapter("Down", A + "-50");
        Tick(form);
        // IPC-B is listed first, yet it takes the slot after IPC-A, whose 5 dBm change is taken at
        // once.
        Adapter("Down", B + "-60", A + "-45");
        Tick(form);
        Assert.Equal(new[] { "IPC-A", "IPC-B", null }, Field<string[]>(form, "stringhuassid").Take(3));
        Assert.Equal(new[] { -45, -60 }, Field<int[]>(form, "inthuarssi").Take(2));
    }

    [Fact]
    public void Tracking_PlacesANewNetworkOnlyOnceOneOfTheSixtyRowsIsFree()
    {
        Form1 form = new Form1();
        Adapter("Down", Enumerable.Range(1, 60).Select(i => "IPC-" + i + ",00:00:00:00:01:" + i.ToString("X2") + ",-50").ToArray());
        Tick(form);
        Adapter("Down", A + "-40");
        // The seventh scan without the sixty removes them, but IPC-A is placed only on the next
        // tick, in the freed row 0.
        Tick(form, 7);
        Assert.DoesNotContain("IPC-A", Field<string[]>(form, "stringhuassid"));
        Tick(form);
        Assert.Equal("IPC-A", Field<string[]>(form, "stringhuassid")[0]);
    }

    [Fact]
    public void Tracking_TakesAJumpOfOver20DbmOnlyWhenSeenInTwoScansInARow()
    {
        Form1 form = new Form1();
        // Tick 1 copies -60. Ticks 2 and 4 each bring a single -30 after a -60, which is held
        // back. Tick 5 rereads the unchanged file, so -30 comes a second time in a row and is
        // taken.
        foreach (string rssi in new[] { "-60", "-30", "-60", "-30" })
        {
            Adapter("Down", A + rssi);
            Tick(form);
        }
        Assert.Equal(-60, Field<int[]>(form, "inthuarssi")[0]);
        Tick(form);
        Assert.Equal(-30, Field<int[]>(form, "inthuarssi")[0]);
    }

    [Fact]
    public void Tracking_RemovesANetworkMissingFromSevenScansInARow()
    {
        Form1 form = new Form1();
        Adapter("Down", A + "-50", B + "-60");
        Tick(form);
        Adapter("Down", A + "-50");
        Tick(form, 6);
        Assert.Equal("IPC-B", Field<string[]>(form, "stringhuassid")[1]);
        Tick(form);
        Assert.Null(Field<string[]>(form, "stringhuassid")[1]);
    }

    [Fact]
    public void Tracking_DrawsANetworkAgainThatReturnsAfterItsRemoval()
    {
        Form1 form = new Form1();
        Adapter("Down", A + "-50", B + "-60");
        Tick(form, 2);
        Adapter("Down", A + "-50");
        // IPC-B is removed on the seventh of eight scans without it, then returns for four ticks
        // plus the one that Shot adds.
        Tick(form, 8);
        Adapter("Down", A + "-50", B + "-60");
        Tick(form, 4);
        Assert.True(Shows(Shot(form), Color.Orange, 198, 388, 11, 5));   // row 1: top at 630 - 40 * 6
    }

    [Theory]
    [InlineData(null)]
    [InlineData("Up")]
    public void AdapterError_ShowsItsMessageWithNoAdapterOrOneThatIsNotDown(string status)
    {
        // Red must appear in the adapter message's area from x 300, while the no-match area from x
        // 180 to 289 stays free of red.
        Adapter(status, A + "-50");
        Bitmap shot = Shot(new Form1());
        Assert.True(Shows(shot, Color.Red, 300, 300, 300, 20));
        Assert.False(Shows(shot, Color.Red, 180, 300, 110, 20));
    }

    [Fact]
    public void AdapterError_ShowsItsMessageWhenNetworksSeenBeforeAreAllGone()
    {
        Form1 form = new Form1();
        Adapter("Down", A + "-50");
        Tick(form);
        // An empty scan after networks were seen counts as an adapter fault, not as finding no
        // match.
        Adapter("Down");
        Bitmap shot = Shot(form);
        Assert.True(Shows(shot, Color.Red, 300, 300, 300, 20));
        Assert.False(Shows(shot, Color.Red, 180, 300, 110, 20));
    }

    [Fact]
    public void NoMatch_ShowsItsMessageWhenNoNetworkIsKept()
    {
        Adapter("Down", "Office,00:00:00:00:00:01,-40");
        Bitmap shot = Shot(new Form1());
        Assert.True(Shows(shot, Color.Red, 180, 300, 110, 20));
    }
}

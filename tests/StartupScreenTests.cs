using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

public class StartupScreenTests
{
    /// <summary>
    /// Both paths are computed once, and every test that opens the screen resets this folder.
    /// </summary>
    static readonly string ObbFolder = GooglePlayDownloader.GetExpansionFilePath();
    static readonly string ObbFile = GooglePlayDownloader.GetMainOBBPath_ifNoExist(ObbFolder);

    // The download screen as its scene lays it out; Awake runs when it is switched on, Start at the first frame.
    static CustomOBBDownloader OpenScreen(bool obbPresent)
    {
        TestWorld.Reset();
        // Removing the whole folder means no expansion file or leftover .tmp survives from a
        // previous test.
        if (Directory.Exists(ObbFolder)) Directory.Delete(ObbFolder, true);
        if (obbPresent) { Directory.CreateDirectory(ObbFolder); File.WriteAllText(ObbFile, "obb"); }
        // The private static SERVER_URL is overwritten so the download connects to the listener
        // from Serve.
        typeof(CustomOBBDownloader).GetField("SERVER_URL", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "127.0.0.1");

        var go = new GameObject("OBBScreen");
        // Fields are assigned while the object is inactive so Awake already finds them wired.
        go.SetActive(false);
        var screen = go.AddComponent<CustomOBBDownloader>();
        screen.m_LoadingScreen = new GameObject("LoadingScreen");
        screen.m_StatusLabel = new GameObject("Status").AddComponent<UILabel>();
        screen.m_ProgressBar = new GameObject("ProgressBar").AddComponent<UISlider>();
        screen.m_ProgressBarLabel = new GameObject("ProgressLabel").AddComponent<UILabel>();
        screen.m_StartButton = Button("Start");
        screen.m_ExitButton = Button("Exit");
        screen.m_CancelButton = Button("Cancel");
        screen.m_Stretch = go.AddComponent<UIStretch>();
        go.SetActive(true);
        Time.Step(0.02f);
        return screen;
    }

    static UIButton Button(string name)
    {
        var button = new GameObject(name).AddComponent<UIButton>();
        // Each button gets a child label, which is where the tests read its text with
        // GetComponentInChildren.
        new GameObject(name + "Label").AddComponent<UILabel>().transform.SetParent(button.transform);
        return button;
    }

    static string Shown(CustomOBBDownloader s)
    {
        // Status text, a bar, then the active flags of Start, Exit, Cancel and the progress bar:
        // "Downloading...|FalseFalseTrueTrue" means only Cancel and the bar are showing.
        return s.m_StatusLabel.text + "|" + s.m_StartButton.gameObject.activeSelf + s.m_ExitButton.gameObject.activeSelf
            + s.m_CancelButton.gameObject.activeSelf + s.m_ProgressBar.gameObject.activeSelf;
    }

    static void StepUntil(System.Func<bool> done)
    {
        // Up to 1000 frames of 0.02 s, sleeping 2 ms each so the download and the listener
        // callback can progress; it returns quietly at the limit, leaving the asserts that follow
        // to fail.
        for (int i = 0; i < 1000 && !done(); i++) { Time.Step(0.02f); Thread.Sleep(2); }
    }

    // Serves body for one request on this machine's port 80, where the screen connects; holds back the rest after half when stall is set.
    static HttpListener Serve(byte[] body, ManualResetEvent stall = null, int status = 200)
    {
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:80/");
        listener.Start();
        listener.BeginGetContext(ar =>
        {
            HttpListenerContext context = listener.EndGetContext(ar);
            context.Response.StatusCode = status;
            // The full length is announced even when only half is sent, so the client sees half
            // the expected bytes arrive and reports 50%.
            context.Response.ContentLength64 = body.Length;
            int half = stall == null ? body.Length : body.Length / 2;
            context.Response.OutputStream.Write(body, 0, half);
            context.Response.OutputStream.Flush();
            // The callback thread blocks here until the test sets stall, holding the connection
            // open mid-body.
            if (stall != null) stall.WaitOne();
            else context.Response.Close();
        }, null);
        return listener;
    }

    [Fact]
    public void PresentObbShowsNothing()
    {
        CustomOBBDownloader screen = OpenScreen(true);
        // Empty status and every control hidden when the file already exists.
        Assert.Equal("|FalseFalseFalseFalse", Shown(screen));
        Assert.False(screen.m_LoadingScreen.activeSelf);
    }

    [Fact]
    public void MissingObbAsksInTheSystemLanguage()
    {
        CultureInfo before = CultureInfo.CurrentUICulture;
        try
        {
            // The prompt language follows the UI culture; the original culture is restored in
            // finally so later tests are unaffected.
            CultureInfo.CurrentUICulture = new CultureInfo("en-GB");
            CustomOBBDownloader screen = OpenScreen(false);
            Assert.StartsWith("To play this game, you have to download more data (395 MB).", screen.m_StatusLabel.text);
            Assert.EndsWith("|TrueTrueFalseFalse", Shown(screen));
            Assert.Equal("Yes", screen.m_StartButton.GetComponentInChildren<UILabel>().text);

            CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
            screen = OpenScreen(false);
            Assert.StartsWith("Pour jouer à ce jeu", screen.m_StatusLabel.text);
            Assert.Equal("Oui", screen.m_StartButton.GetComponentInChildren<UILabel>().text);
            Assert.Equal("Non", screen.m_ExitButton.GetComponentInChildren<UILabel>().text);
        }
        finally { CultureInfo.CurrentUICulture = before; }
    }

    [Fact]
    public void YesDownloadsTheObbFromTheServer()
    {
        CustomOBBDownloader screen = OpenScreen(false);
        // 600 KiB of random bytes from a fixed seed, compared byte for byte with the saved file
        // afterwards.
        byte[] body = new byte[600 * 1024];
        new System.Random(9).NextBytes(body);
        using (HttpListener listener = Serve(body))
        {
            screen.SendMessage("OnStartButton", screen.m_StartButton.gameObject);
            // Right after Start the prompt buttons hide and only Cancel and the bar show.
            Assert.Equal("Downloading...|FalseFalseTrueTrue", Shown(screen));
            StepUntil(() => screen.m_StatusLabel.text != "Downloading...");
        }
        // When done, the screen shows Loading... with only the bar, the file holds the whole body,
        // no .tmp file remains and the sleep timeout is back at the system setting.
        Assert.Equal("Loading...|FalseFalseFalseTrue", Shown(screen));
        Assert.Equal(1f, screen.m_ProgressBar.sliderValue);
        Assert.Equal("100%", screen.m_ProgressBarLabel.text);
        Assert.Equal(body, File.ReadAllBytes(ObbFile));
        Assert.False(File.Exists(ObbFile + ".tmp"));
        Assert.Equal(SleepTimeout.SystemSetting, Screen.sleepTimeout);
    }

    [Fact]
    public void CancelStopsTheDownloadAndAsksAgain()
    {
        CustomOBBDownloader screen = OpenScreen(false);
        var stall = new ManualResetEvent(false);
        using (HttpListener listener = Serve(new byte[100000], stall))
        {
            screen.SendMessage("OnStartButton", screen.m_StartButton.gameObject);
            // The stalled server delivers exactly half, so the bar stops at 0.5 and the screen is
            // kept awake meanwhile.
            StepUntil(() => screen.m_ProgressBar.sliderValue >= 0.5f);
            Assert.Equal("50%", screen.m_ProgressBarLabel.text);
            Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);

            screen.SendMessage("OnCancelButton", screen.m_CancelButton.gameObject);
            // Two frames let the cancel take effect before the server is released and the listener
            // disposed.
            Time.Step(0.02f);
            Time.Step(0.02f);
            stall.Set();
        }
        // Cancel returns to the prompt and leaves no expansion file.
        Assert.StartsWith("To play this game", screen.m_StatusLabel.text);
        Assert.EndsWith("|TrueTrueFalseFalse", Shown(screen));
        Assert.False(File.Exists(ObbFile));
    }

    [Fact]
    public void RefusedConnectionOrAnErrorAnswerShowsTheErrorAndTheButtons()
    {
        CustomOBBDownloader screen = OpenScreen(false);
        // No listener is running, so the connection is refused and one frame later the error shows
        // with both prompt buttons.
        screen.SendMessage("OnStartButton", screen.m_StartButton.gameObject);
        Time.Step(0.02f);
        Assert.Equal("There has been an error, check your internet connection and try again.|TrueTrueFalseFalse", Shown(screen));

        screen = OpenScreen(false);
        // A 404 answer ends the same way, without writing a file.
        using (HttpListener listener = Serve(System.Text.Encoding.ASCII.GetBytes("Not Found"), null, 404))
        {
            screen.SendMessage("OnStartButton", screen.m_StartButton.gameObject);
            StepUntil(() => screen.m_StatusLabel.text != "Downloading...");
        }
        Assert.Equal("There has been an error, check your internet connection and try again.|TrueTrueFalseFalse", Shown(screen));
        Assert.False(File.Exists(ObbFile));
    }

    [Fact]
    public void AWriteThatFailsShowsTheErrorAndTheButtons()
    {
        CustomOBBDownloader screen = OpenScreen(false);
        Directory.CreateDirectory(ObbFolder);
        File.CreateSymbolicLink(ObbFile + ".tmp", "/dev/full"); // a full disk: each write fails
        using (HttpListener listener = Serve(new byte[100000]))
        {
            screen.SendMessage("OnStartButton", screen.m_StartButton.gameObject);
            StepUntil(() => screen.m_StatusLabel.text != "Downloading...");
            // Three more frames after the status changes give the failure time to reach its final
            // screen state.
            TestWorld.Frames(3, 0.02f);
        }
        Assert.Equal("There has been an error, check your internet connection and try again.|TrueTrueFalseFalse", Shown(screen));
    }

    class QuitWatcher : MonoBehaviour
    {
        public bool m_Quit;
        /// <summary>
        /// Unity sends OnApplicationQuit to every object when the application quits, so this flag
        /// shows the exit button triggered a quit.
        /// </summary>
        void OnApplicationQuit() { m_Quit = true; }
    }

    [Fact]
    public void NoQuits()
    {
        CustomOBBDownloader screen = OpenScreen(false);
        var watcher = new GameObject("Host").AddComponent<QuitWatcher>();
        screen.SendMessage("OnExitButton", screen.m_ExitButton.gameObject);
        Assert.True(watcher.m_Quit);
    }

    [Fact]
    public void ShowFpsLabelsFramesPerSecondAtItsInterval()
    {
        TestWorld.Reset();
        var label = new GameObject("FPS").AddComponent<UILabel>();
        var go = new GameObject("Counter");
        go.SetActive(false);
        var fps = go.AddComponent<ShowFPS>();
        fps.m_UILabel = label;
        go.SetActive(true);
        // Twelve 0.04 s frames leave no text yet; the thirteenth writes 1 ÷ 0.04 = 25 frames per
        // second and 40 ms per frame.
        TestWorld.Frames(12, 0.04f);
        Assert.Null(label.text);
        Time.Step(0.04f);
        Assert.Equal("25.00FPS | 40.0ms", label.text);

        var bare = new GameObject("NoLabel").AddComponent<ShowFPS>();
        // Without a label the component switches itself off; the extra step then runs a frame with
        // it disabled.
        Assert.False(bare.enabled);
        Time.Step(0.04f);
    }

    [Fact]
    public void DeleterRemovesItsObjectsForFreeToPlayOnly()
    {
        // Each reaction gets a fresh scene; the shop button must be destroyed under FreeToPlay and
        // kept under Premium.
        foreach (FreeToPlayVSPremium_Deleter.Reaction reaction in new[] { FreeToPlayVSPremium_Deleter.Reaction.FreeToPlay, FreeToPlayVSPremium_Deleter.Reaction.Premium })
        {
            TestWorld.Reset();
            var shopButton = new GameObject("ShopButton");
            var go = new GameObject("Deleter");
            go.SetActive(false);
            var deleter = go.AddComponent<FreeToPlayVSPremium_Deleter>();
            deleter.m_GameObjectToDelete = new[] { shopButton };
            deleter.m_ReactWhen = reaction;
            go.SetActive(true);
            Time.Step(0.02f);
            // A destroyed object compares equal to null through Unity's overloaded equality.
            Assert.Equal(reaction == FreeToPlayVSPremium_Deleter.Reaction.Premium, shopButton != null);
        }
    }
}

/*
 * Checks at startup whether the main Android expansion (OBB) file exists. If it is missing, the
 * user is offered a download that fetches the file with a plain HTTP/1.1 GET over port 80 and
 * streams it into a ".tmp" file, which is renamed once every byte has arrived. Start picks the
 * screen state from CheckOBBFile, and the Start button launches the outer coroutine, which
 * connects, sends the request and reads the headers before handing off to the inner coroutine that
 * copies bytes frame by frame. Start, Cancel and Exit all increment m_CoroutineID, so a running
 * download sees a mismatch and stops. Status text and button labels come from two-entry arrays
 * indexed by GetLanguage.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Net.Sockets;
using System.Text.RegularExpressions;

public class CustomOBBDownloader : MonoBehaviour
{
    public GameObject m_LoadingScreen;
    public UILabel m_StatusLabel;

    public UISlider m_ProgressBar;
    public UILabel m_ProgressBarLabel;

    public UIButton m_StartButton;
    public UIButton m_ExitButton;
    public UIButton m_CancelButton;

    public UIStretch m_Stretch;

    /// <summary>
    /// Only fills the size shown in the prompt text; the download itself uses the Content-Length
    /// the server returns.
    /// </summary>
    static int EXPECTED_SIZE = 395;

    enum ObbStatus { Ready, Missing, Error }
    enum Language { EN, FR }

    /// <summary>
    /// Every text array keeps English at index 0 and French at index 1, matching the Language enum
    /// values that GetLanguage returns as indexes.
    /// </summary>
    static string[] DOWNLOADING_INFO =
     new string[] { "To play this game, you have to download more data (" + EXPECTED_SIZE + " MB).\r\nIt is recomended to use a WIFI connection.\r\nDo you wish to start download?",
    "Pour jouer à ce jeu, vous devez télécharger un fichier (" + EXPECTED_SIZE + " Mo).\r\nIl est recommandé d'utiliser une connexion WIFI.\r\nVoulez-vous continuer ?"
    };

    static string[] DOWNLOADING_ERROR =
    new string[] { "There has been an error, check your internet connection and try again.",
    "Une erreur est survenue, vérifiez votre connexion internet et recommencez."
    };

    static string[] DOWNLOADING_STARTED =
    new string[] { "Downloading...",
    "Téléchargement..."
    };

    static string[] DOWNLOADING_FINISHED =
    new string[] { "Loading...",
    "Chargment..."
    };

    static string[] START_BUTTON_LABEL =
    new string[] { "Yes",
    "Oui"
    };

    static string[] EXIT_BUTTON_LABEL =
    new string[] { "No",
    "Non"
    };

    static string[] CANCEL_BUTTON_LABEL =
    new string[] { "Cancel",
    "Annuler"
    };


    static string SERVER_URL = "cdn.gamepublisher.example";
    static string SERVER_PATH = "/game/android/main.19.com.gamepublisher.game.obb";
    static string TMP_EXT = ".tmp";
    /// <summary>
    /// 256 KB (262,144 bytes), used both as the per-read buffer and as the socket receive buffer
    /// size.
    /// </summary>
    static int BUFFER_SIZE = 1024 * 256;

    /// <summary>
    /// Generation counter: each download coroutine holds the value it was started with and stops
    /// once this field no longer matches.
    /// </summary>
    int m_CoroutineID;

    /// <summary>
    /// Clears the status via ShowStatus(null) and hides every control, leaving Start to decide what
    /// to show.
    /// </summary>
    void Awake()
    {
        SetupButtons();
        HideAllButtons();
        HideProgressBar();
        ShowStatus(null);
        this.m_Stretch.enabled = true;
    }

    void SetupButtons()
    {
        this.m_StartButton.GetComponentInChildren<UILabel>().text = START_BUTTON_LABEL[GetLanguage()];
        this.m_ExitButton.GetComponentInChildren<UILabel>().text = EXIT_BUTTON_LABEL[GetLanguage()];
        this.m_CancelButton.GetComponentInChildren<UILabel>().text = CANCEL_BUTTON_LABEL[GetLanguage()];
    }

    /// <summary>
    /// In the Ready case the screen stays as Awake left it, with no buttons and an empty status.
    /// </summary>
    void Start() {
        this.m_LoadingScreen.SetActive(false);
        ObbStatus status = CheckOBBFile();
        switch (status) {
            case ObbStatus.Error:
                ShowStatus(DOWNLOADING_ERROR);
                Debug.LogError("External Storage is not available");
                return;

            case ObbStatus.Missing:
                ShowStatus(DOWNLOADING_INFO);
                ShowStartExitButton();
                return;

            case ObbStatus.Ready:
                return;
        }


    }

     void  ShowStartExitButton(){
        this.m_StartButton.gameObject.SetActive(true);
        this.m_ExitButton.gameObject.SetActive(true);

        this.m_CancelButton.gameObject.SetActive(false);
        this.m_ProgressBar.gameObject.SetActive(false);
	}
     void  ShowCancelButton(){

        this.m_StartButton.gameObject.SetActive(false);
        this.m_ExitButton.gameObject.SetActive(false);

        this.m_CancelButton.gameObject.SetActive(true);
        this.m_ProgressBar.gameObject.SetActive(true);
	}
    void HideAllButtons() {
        this.m_StartButton.gameObject.SetActive(false);
        this.m_ExitButton.gameObject.SetActive(false);

        this.m_CancelButton.gameObject.SetActive(false);
    }

    void HideProgressBar() {
        this.m_ProgressBar.gameObject.SetActive(false);
    }

    /// <summary>
    /// Does not close the socket or file itself; the inner coroutine does so at its next ID check,
    /// and the outer one then closes the socket.
    /// </summary>
    void OnCancelButton(GameObject inSource)
    {
        // increment coroutine ID to stop current download
        this.m_CoroutineID += 1;
        ShowStatus(DOWNLOADING_INFO);
        ShowStartExitButton();
    }

    void OnStartButton(GameObject inSource)
    {
        ShowStatus(DOWNLOADING_STARTED);
        // Pre-increment, so the new coroutine owns the fresh ID and any older one becomes stale.
        StartCoroutine(DownloadFromOwnServer(++this.m_CoroutineID));
        ShowCancelButton();
    }

    void OnExitButton(GameObject inSource)
    {
        // increment coroutine ID to stop current download
        this.m_CoroutineID += 1;
        Application.Quit();
    }

    /// <summary>
    /// The first yield defers the blocking connect, request and header read to the next frame, so
    /// the button changes made in OnStartButton are applied before the main thread blocks.
    /// </summary>
    IEnumerator DownloadFromOwnServer(int inCoroutineID) {
        yield return null;

        Socket client = ConnectTo(SERVER_URL);
        if(client == null) {
            ShowStartExitButton();
            ShowStatus(DOWNLOADING_ERROR);
            yield break;
        }

        SetupSocket(client);

        NetworkStream networkStream = ConnectAndPrepareStream(client);
        if(networkStream == null) {
            ShowStartExitButton();
            ShowStatus(DOWNLOADING_ERROR);
            yield break;
        }

        // GetContentLength blocks until the full header block has been read; -1 means the status
        // line was not 200.
        int contentLength = GetContentLength(networkStream);
        if(contentLength < 0) {
            client.Close();
            ShowStartExitButton();
            ShowStatus(DOWNLOADING_ERROR);
            yield break;
        }

        // Prepare file to save on local storage
        string dest_path = GetExpansionFilePath();

        CreateDirecotory(dest_path);

        // Its result is the final file name; writing goes to that name plus ".tmp".
        string futureFile = GooglePlayDownloader.GetMainOBBPath_ifNoExist(dest_path);

        FileStream fileStream = CreateFutureFile(futureFile + TMP_EXT);

        // The screen is kept awake only while the inner coroutine runs, then reset to the system
        // setting.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Download to file
        yield return StartCoroutine(DownloadFromOwnServer(client, networkStream, futureFile, fileStream, contentLength, inCoroutineID));
        Screen.sleepTimeout = SleepTimeout.SystemSetting;
        client.Close();

        // Ends silently on cancel, since the handler already reset the buttons, or when no renamed
        // file exists because the inner coroutine stopped early.
        if (this.m_CoroutineID != inCoroutineID || !File.Exists(futureFile)) {
            yield break;
        }

        HideAllButtons();
        ShowStatus(DOWNLOADING_FINISHED);
    }

    /// <summary>
    /// Loops until n reaches the content length, polling DataAvailable once per frame and reading
    /// at most 256 KB each time. For example, 400,000,000 bytes need at least 1,526 reads, and so
    /// at least that many frames.
    /// </summary>
    IEnumerator DownloadFromOwnServer(Socket inSocket, NetworkStream inNetworkStream, string inFutureFileName, FileStream inFileStream, int inContentLength, int inCoroutineID) {

        Debug.Log("Downloading: " + SERVER_URL);

        yield return null;

        byte[] buffer = new byte[BUFFER_SIZE];
        int n = 0;
        while (n < inContentLength) {
            // On disconnect the partial ".tmp" file is closed and kept, and the Start and Exit
            // buttons return.
            if (!inSocket.Connected) {
                ShowStartExitButton();
                CloseStream(inFileStream);
                yield break;
            }

            if (inNetworkStream.DataAvailable) {
                try {
                    int read = inNetworkStream.Read(buffer, 0, buffer.Length);
                    // Read can return fewer bytes than the buffer holds, so only the bytes
                    // actually read are counted and written.
                    n += read;
                    inFileStream.Write(buffer, 0, read);
                }
                catch (Exception ex) {
                    HandleError(inFileStream, ex);
                    yield break;
                }

                // For example, 100,000,000 bytes read of 400,000,000 gives 0.25, and the label
                // shows "25%".
                UpdateProgress((float)n / (float)inContentLength);
                yield return null;
            }
            else {
                yield return null;
            }

            // Checked after each yield, so Cancel or Exit takes effect within one frame.
            if (inCoroutineID != m_CoroutineID) {
                ShowStartExitButton();
                CloseStream(inFileStream);
                yield break;
            }
        }
        CloseStream(inFileStream);

        // Renaming only after the full length has arrived means the final name exists only for a
        // complete file, which the outer coroutine checks for.
        File.Move(inFutureFileName + TMP_EXT, inFutureFileName);

        yield return null;

        GooglePlayDownloader.resetPath();
        Debug.Log("Downloading Finished!");
    }

    /// <summary>
    /// Logs the exception, shows the error text with the Start and Exit buttons, and closes the
    /// partial file.
    /// </summary>
    void HandleError(FileStream inFileStream, Exception ex) {
        Debug.LogError(ex.Message);
        ShowStartExitButton();
        ShowStatus(DOWNLOADING_ERROR);
        CloseStream(inFileStream);
    }

    /// <summary>
    /// Flushes buffered bytes to disk before closing the stream.
    /// </summary>
    static void CloseStream(FileStream inFileStream) {
        inFileStream.Flush();
        inFileStream.Close();
    }

    void UpdateProgress(float inProgress)
    {
        this.m_ProgressBar.sliderValue = inProgress;
        // Exactly 0 shows "..." instead of "0%".
        if (inProgress == 0)
        {
            this.m_ProgressBarLabel.text = "...";
        }
        else
        {
            this.m_ProgressBarLabel.text = ToPercentage(inProgress);
        }
    }

    static string ToPercentage(float prog)
    {
        // Truncates rather than rounds: 0.999 becomes "99%".
        return (int)(prog * 100f) + "%";
    }

    static int ToMB(int inBytes)
    {
        return inBytes / 1024 / 1024;
    }

    /// <summary>
    /// Returns Error when no expansion path is available, Ready when GooglePlayDownloader returns a
    /// main OBB path, and Missing otherwise.
    /// </summary>
    ObbStatus CheckOBBFile()
    {
        string expPath = GetExpansionFilePath();
        if (expPath == null) {
            return ObbStatus.Error;
        }
        string mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);
        Debug.Log("expPath " + expPath);
        Debug.Log("Main " + mainPath);
        if (mainPath != null)
        {
            Debug.Log("Main " + mainPath);
            return ObbStatus.Ready;
        }
        else
        {
            Debug.Log("mainPath not available");
        }

        return ObbStatus.Missing;
    }

    static string GetExpansionFilePath()
    {
        return GooglePlayDownloader.GetExpansionFilePath();
    }

    /// <summary>
    /// A null argument clears the label; otherwise the entry for the current language is shown.
    /// </summary>
    void ShowStatus(string[] inText) {
        if (inText == null) {
            this.m_StatusLabel.text = string.Empty;
            return;
        }

        this.m_StatusLabel.text = inText[GetLanguage()];
    }

    /// <summary>
    /// Only French maps to FR; every other system language falls back to English.
    /// </summary>
    int GetLanguage() {
        if (Application.systemLanguage == SystemLanguage.French)
            return (int)Language.FR;
        else
            return (int)Language.EN;
    }


    void __loadMainLevel(string param) {
        Debug.Log("restart");
        LevelLoader.WarpInstant(LevelLoaderData.Levels.MainMenu, false);
    }

    static FileStream CreateFutureFile(string inFile)
    {
        Debug.Log("About to create file " + inFile);
        return new FileStream(inFile, FileMode.Create);
    }

    static void CreateDirecotory(string dest_path)
    {
        Debug.Log("About to create directory " + dest_path);
        Directory.CreateDirectory(dest_path);
    }

    NetworkStream ConnectAndPrepareStream(Socket inClient)
    {
        NetworkStream networkStream = new NetworkStream(inClient);
        SendQuerry(networkStream, SERVER_URL, SERVER_PATH);
        return networkStream;
}

    /// <summary>
    /// IPv4 TCP on port 80 only; a connect failure is logged and turned into null.
    /// </summary>
    Socket ConnectTo(string inHost)
    {
        try
        {
            Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            client.Connect(inHost, 80);
            return client;
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.Message);
        }
        return null;
    }

    /// <summary>
    /// A failure to set the receive buffer size is logged, and the download goes on with the
    /// default size.
    /// </summary>
    void SetupSocket(Socket inSocket) {
        try
        {
            inSocket.ReceiveBufferSize = BUFFER_SIZE;
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.Message);
        }
    }

    /// <summary>
    /// Only spaces are percent-encoded in the path; "Connection: close" asks the server to close
    /// the connection after the response.
    /// </summary>
    string GetQuerry(string inHost, string inUri)
    {
        string path = inUri.Replace(" ", "%20");
        string http = "GET " + path + " HTTP/1.1\r\nHost: " + inHost + "\r\nUser-Agent: undefined\r\nConnection: close\r\n\r\n";
        return http;
    }

    void SendQuerry(NetworkStream networkStream, string inHost, string inUri) {
        string http = GetQuerry(inHost, inUri);
        byte[] bytes = System.Text.Encoding.Default.GetBytes(http);
        networkStream.Write(bytes, 0, bytes.Length);
    }

    /// <summary>
    /// Reads the header block one char at a time: each line ends at '\r', and the char after it is
    /// discarded. The block ends at the first empty line, and then the status and length are
    /// checked.
    /// </summary>
    static int GetContentLength(NetworkStream inNetworkStream) {
        BinaryReader br = new BinaryReader(inNetworkStream, System.Text.Encoding.Default);

        string headers = string.Empty;
        while (true)
        {
            string line = string.Empty;
            while (true)
            {
                char c = br.ReadChar();
                if (c == '\r')
                {
                    break;
                }
                line += c;
            }
            // Discards the char following '\r'.
            br.ReadChar();
            headers = headers + line + "\r\n";
            if (line.Length <= 0)
            {
                Debug.Log(headers);
                // Only a 200 answer carries the file; any other status is an error.
                if (!Regex.IsMatch(headers, @"^HTTP/\S+ 200\b"))
                {
                    return -1;
                }
                // The lookbehind requires exactly one whitespace char after the colon, matched
                // case-insensitively; "Content-Length: 1048576" yields 1048576.
                Regex regex = new Regex(@"(?<=Content-Length:\s)\d+", RegexOptions.IgnoreCase);
                return int.Parse(regex.Match(headers).Value);
            }
        }
    }
}

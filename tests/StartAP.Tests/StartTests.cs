using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

// The start, the licence, the log, the exit and a new database on the server,
// on the example database, in the trial mode that every user without a licence has.
public class StartTests : IDisposable
{
    private readonly MainForm main = new MainForm();

    public StartTests()
    {
        if (Directory.Exists(Db.Home))
        {
            Directory.Delete(Db.Home, true);
        }
        MainForm.DisplayMode = 0;
    }

    public void Dispose()
    {
        main.Dispose();
    }

    // the state of the program's connection (the OLE DB stand-in's, compiled into the program)
    private static ConnectionState State(object connection)
    {
        return (ConnectionState)connection.GetType().GetProperty("State").GetValue(connection);
    }

    public static Action<Form> Login(string user, string password)
    {
        return form =>
        {
            Ui.Get<TextBox>(form, "textBox1").Text = user;
            Ui.Get<TextBox>(form, "textBox2").Text = password;
            Ui.Get<Button>(form, "button1").PerformClick();
        };
    }

    // the program started on the example database by the user who may see both payers
    public static MainForm Start(MainForm main)
    {
        Db.UseExample();
        Assert.Empty(Ui.Run(main.Show, Login("admin", "admin1")));
        return main;
    }

    [Fact]
    public void StartReadsTheSettingsOpensTheDatabaseAndLogsIn()
    {
        Start(main);
        Assert.True(main.Visible);
        Assert.Equal(ConnectionState.Open, State(Ui.Get<object>(main, "Connection")));
        Assert.Equal("101,102", Ui.Get<string>(main, "UserPayerIds"));
        Assert.Equal(0, MainForm.DisplayMode);
    }

    [Fact]
    public void WrongPasswordIsRefusedAndTheProgramEnds()
    {
        Db.UseExample();
        Assert.Equal(new[] { "Błędne hasło użytkownika." }, Ui.Run(main.Show, Login("kadry", "zle")));
        Assert.True(main.IsDisposed || !main.Visible);
    }

    [Fact]
    public void LicenceIsSavedAndAWrongCodeOrNoFileKeepsTheTrial()
    {
        Ui.Call(main, "ValidateLicense");
        Assert.Equal(0, MainForm.DisplayMode);

        Action<Form> save = form =>
        {
            Ui.Get<TextBox>(form, "firstTextBox").Text = "5272648930";
            Ui.Get<TextBox>(form, "secondTextBox").Text = "ABCDEFGHIJKLMNO";
            Ui.Call(form, "SaveButton_Click", form, EventArgs.Empty);
            Ui.Call(form, "CancelButton_Click", form, EventArgs.Empty);
        };
        Assert.Equal(new[] { "Okno licencji zostanie zamknięte." }, Ui.Click(main, "OpenSettingsDialog", save));
        Assert.Equal(new[] { "5272648930", "ABCDEFGHIJKLMNO" }, File.ReadAllLines(Db.Home + "/licencja.txt"));
        Assert.Equal(0, MainForm.DisplayMode);
        Assert.Equal("5272648930", Ui.Get<string>(main, "ReportMode"));
    }

    [Fact]
    public void LogIsAppendedOrOverwritten()
    {
        Ui.Set(main, "DebugLevel", 1);
        main.WriteLog("start", true);
        Ui.Call(main, "ValidateLicense");
        Assert.Equal(new[] { "start", "Kontrola licencji", "Czytanie licencji" }, File.ReadAllLines(Db.Home + "/logi/ap-place.log"));
        main.WriteLog("od nowa", true);
        Assert.Equal(new[] { "od nowa" }, File.ReadAllLines(Db.Home + "/logi/ap-place.log"));
    }

    [Fact]
    public void ExitClosesTheConnectionAndTheWindow()
    {
        Start(main);
        object connection = Ui.Get<object>(main, "Connection");
        Ui.Click(main, "ExitApplication");
        Assert.Equal(ConnectionState.Closed, State(connection));
        Assert.True(main.IsDisposed || !main.Visible);
    }

    [Fact]
    public void NewDatabaseIsMadeOnTheServerAndOpened()
    {
        // the stand-in server is a folder; the settings name the provider's server, the database and the password
        string folder = Path.Combine(Path.GetTempPath(), "serwer-" + Guid.NewGuid());
        Directory.CreateDirectory(Path.Combine(folder, "SQLOLEDB"));
        Directory.SetCurrentDirectory(folder);
        Db.Settings("SQLOLEDB;StartAP;tajne");
        Ui.Call(main, "ReadSettings");
        Assert.Empty(Ui.Click(main, "CreateDatabaseClick"));
        Assert.True(File.Exists(Path.Combine(folder, "SQLOLEDB", "StartAP.db")));
        Assert.Equal(new[] { "Nie udało się utworzyć bazy danych na serwerze SQL.\n\nBaza danych 'StartAP' już istnieje." },
            Ui.Click(main, "CreateDatabaseClick"));
        Assert.True((bool)Ui.Call(main, "OpenConnection"));
        Assert.Equal("StartAP", Ui.Get<TextBox>(main, "ServerBox").Text);
    }
}

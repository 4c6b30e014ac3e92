using System;
using System.IO;
using Mono.Data.Sqlite;

// A fresh copy of the example database (schema.sql and example/data.sql) for each test that needs one,
// and the settings file in the test's home folder that points the program at it.
static class Db
{
    public static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/AP-Place";

    public static string Create()
    {
        string file = Path.Combine(Path.GetTempPath(), "platnik-" + Guid.NewGuid() + ".mdb");
        SqliteConnection.CreateFile(file);
        Execute(file, File.ReadAllText(Ui.Data("schema.sql")) + File.ReadAllText(Ui.Data("data.sql")));
        return file;
    }

    public static void Execute(string file, string sql)
    {
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
        {
            connection.Open();
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                command.ExecuteNonQuery();
            }
        }
    }

    public static void Settings(string line)
    {
        Directory.CreateDirectory(Home);
        File.WriteAllText(Home + "/baza.txt", line);
    }

    // the example database, set as the program's database: the settings line "<file>;;"
    public static string UseExample()
    {
        string file = Create();
        Settings(file + ";;");
        return file;
    }
}

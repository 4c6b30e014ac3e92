// Makes the example database example/platnik.mdb (SQLite, which the Access stand-in reads) from the
// program's schema.sql and the example rows of example/data.sql. Run from the repository: csharp -r:Mono.Data.Sqlite example/make-db.cs
var file = "example/platnik.mdb";
System.IO.File.Delete(file);
Mono.Data.Sqlite.SqliteConnection.CreateFile(file);
var connection = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + file);
connection.Open();
var command = connection.CreateCommand();
command.CommandText = System.IO.File.ReadAllText("src/StartAP.NET/StartAP.NET/schema.sql") + System.IO.File.ReadAllText("example/data.sql");
command.ExecuteNonQuery();
connection.Close();

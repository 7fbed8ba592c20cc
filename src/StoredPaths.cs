/// <summary>
/// The stored paths that MainForm and EntryForm read. The program keeps its firm folders in the
/// working folder, so all three point there and at the database MainForm_Load opens.
/// </summary>
public static class StoredPaths
{
    public static string ExportPath = System.Environment.CurrentDirectory;
    public static string BackupPath = ExportPath;
    public static string DatabasePath = ExportPath + "\\Firmalar\\1\\1.mdb";
}

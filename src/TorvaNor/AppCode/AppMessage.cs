/*
 * Holds the fixed texts of the CSV import: the open-file filter, the message box caption, and the
 * messages for a read failure, a success and a column mismatch.
 */
namespace TorvaNor.AppCode
{
    /// <summary>
    /// Messages of the CSV results import.
    /// </summary>
    public static class AppMessage
    {
        public const string CsvFilter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
        public const string accesserror = "The file could not be read. Check that it is a CSV file with a header line and that no other program holds it open.";
        public const string header = "Import Results";
        public const string savesuccess = "The results were copied into the listing.";
        public const string expcoldiff = "The columns of the file do not match the expected columns.";
    }
}

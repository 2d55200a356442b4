namespace TelneVik.Data
{
    partial class dboDataContext
    {
        partial void OnCreated()
        {
            // Remembers the database in use for what the data layer reads on its own (Settings).
            TelneVik.Data.Settings.ConnectionString = this.Connection.ConnectionString;
        }
    }
}

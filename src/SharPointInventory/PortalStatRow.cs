namespace SharPointInventory
{
    using System.Data;

    ///<summary>
    ///Holds the storage figures of one web and writes them into its row of the portal table
    ///</summary>
    class PortalStatRow
    {
        private DataRow row;

        public string SiteCollectionUrl;
        public long SizeInKB;
        public long NumFilesInQuotaMetrics;
        public double DocumentSizeInKB;
        public double SizeInMB;
        public double DocumentSizeInMB;
        public long NumDocs;
        public long NumItems;

        public PortalStatRow(DataRow row)
        {
            this.row = row;
        }

        public void AddRowtoTable()
        {
            // Only the figures whose column the table has are written.
            SetValue("SiteCollectionUrl", SiteCollectionUrl);
            SetValue("SizeInKB", SizeInKB);
            SetValue("NumFilesInQuotaMetrics", NumFilesInQuotaMetrics);
            SetValue("DocumentSizeInKB", DocumentSizeInKB);
            SetValue("SizeInMB", SizeInMB);
            SetValue("DocumentSizeInMB", DocumentSizeInMB);
            SetValue("NumDocs", NumDocs);
            SetValue("NumItems", NumItems);
            row.Table.Rows.Add(row);
        }

        private void SetValue(string columnName, object value)
        {
            if (row.Table.Columns.Contains(columnName))
            {
                row[columnName] = value;
            }
        }
    }
}

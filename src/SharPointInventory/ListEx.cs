namespace SharPointInventory
{
    using Microsoft.SharePoint;

    ///<summary>
    ///Describes a list for the error log
    ///</summary>
    class ListEx
    {
        private SPList list;

        public ListEx(SPList list)
        {
            this.list = list;
        }

        public string ListExplorerHyperlink
        {
            get
            {
                return list.Title + " (" + list.DefaultViewUrl + ")";
            }
        }
    }
}

/*
 * Copies the items of an SPListItemCollection into a generic list once, when it is constructed, so
 * callers get List<SPListItem> operations over a snapshot. Later changes to the source collection
 * are not picked up, because Refresh is private and only the constructor calls it.
 */
using System.Collections.Generic;
using Microsoft.SharePoint;

namespace DORDATIA.OpenVacancyWebPart.Model
{
    public class SPListItemCollectionAdapter : List<SPListItem>
    {
        #region SPListItemCollection

        private SPListItemCollection _listItemCollection;
       
        public SPListItemCollectionAdapter(SPListItemCollection listItemCollection)
        {
            _listItemCollection = listItemCollection;
            Refresh();
        }

       
        private void Refresh()
        {
            Clear();

            foreach (SPListItem item in _listItemCollection)
            {
                Add(item);
            }
        }
        #endregion
    }
}

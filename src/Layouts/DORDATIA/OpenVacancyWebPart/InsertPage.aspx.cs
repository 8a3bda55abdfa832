/*
 * Application page that hosts the insert control; its load handler is empty, so the page itself
 * adds no behaviour.
 */
using System;
using Microsoft.SharePoint;
using Microsoft.SharePoint.WebControls;
using DORDATIA.OpenVacancyWebPart;

namespace DORDATIA.OpenVacancyWebPart.Layouts.DORDATIA.OpenVacancyWebPart
{
    public partial class InsertPage : LayoutsPageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

    }

}

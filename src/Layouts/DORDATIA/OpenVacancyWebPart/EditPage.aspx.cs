/*
 * Layout page that hosts the insert/update form as the editControl user control; the page's own
 * load handler does nothing, so all loading, saving and redirecting happens inside that control.
 */
using Microsoft.SharePoint.WebControls;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DORDATIA.OpenVacancyWebPart.Presenter;
using Microsoft.SharePoint.Utilities;
using DORDATIA.OpenVacancyWebPart.ControlTemplates.DORDATIA.OpenVacancyWebPart;

namespace DORDATIA.OpenVacancyWebPart.Layouts.DORDATIA.OpenVacancyWebPart
{
    public partial class EditPage : LayoutsPageBase
    {
        #region Page_Load
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        #endregion
    }
}

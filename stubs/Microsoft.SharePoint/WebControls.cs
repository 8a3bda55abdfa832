// Stand-in for SharePoint's web controls: plain ASP.NET controls with the few additions the pages use.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.SharePoint.Utilities;

namespace Microsoft.SharePoint.WebControls
{
    public class LayoutsPageBase : Page
    {
    }

    public class SPGridView : GridView
    {
        protected override GridViewRow CreateRow(int rowIndex, int dataSourceIndex, DataControlRowType rowType, DataControlRowState rowState)
        {
            return new SPGridViewRow(rowIndex, dataSourceIndex, rowType, rowState);
        }
    }

    public class SPGridViewRow : GridViewRow
    {
        public SPGridViewRow(int rowIndex, int dataItemIndex, DataControlRowType rowType, DataControlRowState rowState)
            : base(rowIndex, dataItemIndex, rowType, rowState)
        {
        }
    }

    /// <summary>
    /// A link whose NavigateUrl may begin with "~sitecollection/"; with a Click handler it posts back instead.
    /// </summary>
    public class SPLinkButton : HyperLink, IPostBackEventHandler
    {
        public event EventHandler Click;

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            NavigateUrl = Click != null
                ? Page.ClientScript.GetPostBackClientHyperlink(this, "")
                : SPUtility.GetServerRelativeUrlFromPrefixedUrl(NavigateUrl);
            base.AddAttributesToRender(writer);
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }
    }

    public class InputFormTextBox : TextBox
    {
    }

    public class InputFormRequiredFieldValidator : RequiredFieldValidator
    {
    }
}

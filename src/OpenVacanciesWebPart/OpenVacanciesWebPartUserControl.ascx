<%@ Control Language="C#" AutoEventWireup="true" Inherits="DORDATIA.OpenVacancyWebPart.OpenVacanciesWebPart.OpenVacanciesWebPartUserControl" %>
<%@ Register TagPrefix="SharePoint" Namespace="Microsoft.SharePoint.WebControls" Assembly="Microsoft.SharePoint" %>
<%@ Import Namespace="Microsoft.SharePoint.Utilities" %>
<div id="webpartWrapper" runat="server">
    <SharePoint:SPGridView ID="JobGridView" runat="server" AutoGenerateColumns="false" AllowPaging="true" ShowHeader="false"
        PagerSettings-Visible="false" GridLines="None">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate>
                    <SharePoint:SPLinkButton ID="linkJob" runat="server" Text='<%# SPHttpUtility.HtmlEncode(Eval("JobTitle", "{0}")) %>'
                        NavigateUrl='<%# Eval("ID", "~sitecollection/_layouts/DORDATIA.OpenVacancyWebPart/DetailPage.aspx?ID={0}") %>' />
                    <div id="divpostedDay" runat="server"><%# Eval("Created", "{0:d}") %></div>
                    <div id="shortdesc" runat="server"><%# SPHttpUtility.HtmlEncode(Eval("ShortDescription", "{0}")) %></div>
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </SharePoint:SPGridView>
    <SharePoint:SPLinkButton ID="ViewAllLink" runat="server" Text="View all"
        NavigateUrl="~sitecollection/_layouts/DORDATIA.OpenVacancyWebPart/ListVacancies.aspx" />
    <asp:Image ID="insertimage" runat="server" Visible="false" ImageUrl="data:image/gif;base64,R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAIBRAA7" />
    <SharePoint:SPLinkButton ID="InsertLinkbtn" runat="server" Visible="false" Text="Insert"
        NavigateUrl="~sitecollection/_layouts/DORDATIA.OpenVacancyWebPart/InsertPage.aspx" />
</div>

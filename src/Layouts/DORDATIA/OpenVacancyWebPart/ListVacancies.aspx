<%@ Page Language="C#" AutoEventWireup="true" Inherits="DORDATIA.OpenVacancyWebPart.Layouts.DORDATIA.OpenVacancyWebPart.ListVacancies" %>
<%@ Register TagPrefix="SharePoint" Namespace="Microsoft.SharePoint.WebControls" Assembly="Microsoft.SharePoint" %>
<%@ Import Namespace="Microsoft.SharePoint.Utilities" %>
<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
        <asp:Label runat="server" AssociatedControlID="txtJobTitle" Text="Job title" />
        <asp:TextBox ID="txtJobTitle" runat="server" />
        <asp:Label runat="server" AssociatedControlID="VacancyTypeDrop" Text="Vacancy type" />
        <asp:DropDownList ID="VacancyTypeDrop" runat="server">
            <asp:ListItem>All</asp:ListItem>
            <asp:ListItem>Full Time</asp:ListItem>
            <asp:ListItem>Part Time</asp:ListItem>
        </asp:DropDownList>
        <asp:Label runat="server" AssociatedControlID="StatusDrop" Text="Status" />
        <asp:DropDownList ID="StatusDrop" runat="server">
            <asp:ListItem>All</asp:ListItem>
            <asp:ListItem>Open</asp:ListItem>
            <asp:ListItem>Closed</asp:ListItem>
        </asp:DropDownList>
        <asp:Button ID="SearchBtn" runat="server" Text="Search" OnClick="SearchBtn_OnClick" />
        <SharePoint:SPGridView ID="JobGridView" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10"
            OnRowDataBound="JobGridView_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="Job title">
                    <ItemTemplate>
                        <SharePoint:SPLinkButton ID="linkJob" runat="server" Text='<%# SPHttpUtility.HtmlEncode(Eval("JobTitle", "{0}")) %>'
                            NavigateUrl='<%# Eval("ID", "~sitecollection/_layouts/DORDATIA.OpenVacancyWebPart/DetailPage.aspx?ID={0}") %>' />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="VacancyType" HeaderText="Vacancy type" />
                <asp:BoundField DataField="Created" HeaderText="Created" DataFormatString="{0:d}" />
                <asp:TemplateField HeaderText="Status">
                    <ItemTemplate>
                        <asp:Label ID="lblStatus" runat="server" Text='<%# Eval("Status") %>' />
                    </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </SharePoint:SPGridView>
    </form>
</body>
</html>

<%@ Page Language="C#" AutoEventWireup="true" Inherits="DORDATIA.OpenVacancyWebPart.Layouts.DORDATIA.OpenVacancyWebPart.DetailPage" %>
<%@ Register TagPrefix="SharePoint" Namespace="Microsoft.SharePoint.WebControls" Assembly="Microsoft.SharePoint" %>
<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
        <asp:Image ID="updateImage" runat="server" Visible="false" ImageUrl="data:image/gif;base64,R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAIBRAA7" />
        <SharePoint:SPLinkButton ID="splinkUpdate" runat="server" Visible="false" Text="Update" />
        <asp:Image ID="deleteImage" runat="server" Visible="false" ImageUrl="data:image/gif;base64,R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAIBRAA7" />
        <SharePoint:SPLinkButton ID="splinkDelete" runat="server" Visible="false" Text="Delete" OnClick="splinkDelete_OnClick" />
        <SharePoint:SPLinkButton ID="splinkCancel" runat="server" Text="Cancel"
            NavigateUrl="~sitecollection/_layouts/DORDATIA.OpenVacancyWebPart/ListVacancies.aspx" />
        <asp:Label ID="errorMessage" runat="server" ForeColor="Red" />
        <h2><asp:Label ID="lblJobTitle" runat="server" /></h2>
        <table>
            <tr><td>Created</td><td><asp:Label ID="CreatedDay" runat="server" /></td></tr>
            <tr><td>Long description</td><td><asp:Label ID="lblLongDescription" runat="server" /></td></tr>
            <tr><td>Vacancy type</td><td><asp:Label ID="lblType" runat="server" /></td></tr>
            <tr><td>Number of vacancies</td><td><asp:Label ID="lblNumOfVacancy" runat="server" /></td></tr>
            <tr><td>Referral bonus</td><td><asp:Label ID="lblReferralBonus" runat="server" /></td></tr>
            <tr><td>HR contact</td><td><asp:Label ID="lblHrContact" runat="server" /></td></tr>
            <tr><td>Status</td><td><asp:Label ID="lblStatus" runat="server" /></td></tr>
            <tr><td>Key skills</td><td><asp:Label ID="lblkeySkill" runat="server" /></td></tr>
            <tr><td>Experience</td><td><asp:Label ID="lblExperience" runat="server" /></td></tr>
            <tr><td>Salary</td><td><asp:Label ID="lblSalary" runat="server" /></td></tr>
            <tr><td>Qualification</td><td><asp:Label ID="lblQulification" runat="server" /></td></tr>
            <tr><td>Job details</td><td><asp:Label ID="lblDetails" runat="server" /></td></tr>
        </table>
    </form>
</body>
</html>

<%@ Control Language="C#" AutoEventWireup="true" Inherits="DORDATIA.OpenVacancyWebPart.ControlTemplates.DORDATIA.OpenVacancyWebPart.InsertUpdateControl" %>
<%@ Register TagPrefix="SharePoint" Namespace="Microsoft.SharePoint.WebControls" Assembly="Microsoft.SharePoint" %>
<h2 id="lblTitle" runat="server"></h2>
<table>
    <tr>
        <td>Job title</td>
        <td><asp:TextBox ID="txtJobTitle" runat="server" />
            <asp:RequiredFieldValidator ID="rfvJobTitle" runat="server" ControlToValidate="txtJobTitle" ErrorMessage="*" /></td>
    </tr>
    <tr>
        <td>Long description</td>
        <td><textarea id="txtaLongDesc" runat="server" rows="5"></textarea></td>
    </tr>
    <tr>
        <td>Short description</td>
        <td><asp:TextBox ID="txtShortDesc" runat="server" />
            <asp:RequiredFieldValidator ID="rfvShortDesc" runat="server" ControlToValidate="txtShortDesc" ErrorMessage="*" /></td>
    </tr>
    <tr>
        <td>Vacancy type</td>
        <td><asp:DropDownList ID="ddlVacancyType" runat="server">
                <asp:ListItem>Full Time</asp:ListItem>
                <asp:ListItem>Part Time</asp:ListItem>
            </asp:DropDownList></td>
    </tr>
    <tr>
        <td>Number of vacancies</td>
        <td><asp:TextBox ID="txtNumOfVacancy" runat="server" />
            <asp:RequiredFieldValidator ID="rfvNumOfVacancy" runat="server" ControlToValidate="txtNumOfVacancy" ErrorMessage="*" /></td>
    </tr>
    <tr>
        <td>Referral bonus</td>
        <td><asp:TextBox ID="txtReferralBonus" runat="server" />
            <asp:RegularExpressionValidator ID="repReferralBonus" runat="server" ControlToValidate="txtReferralBonus"
                ValidationExpression="\d{1,9}" ErrorMessage="*" /></td>
    </tr>
    <tr>
        <td>HR contact</td>
        <td><asp:TextBox ID="txtHRContact" runat="server" />
            <asp:RequiredFieldValidator ID="rfvHRContact" runat="server" ControlToValidate="txtHRContact" ErrorMessage="*" /></td>
    </tr>
    <tr>
        <td>Status</td>
        <td><asp:DropDownList ID="ddlStatus" runat="server">
                <asp:ListItem>Closed</asp:ListItem>
                <asp:ListItem>Open</asp:ListItem>
            </asp:DropDownList></td>
    </tr>
    <tr>
        <td>Key skills</td>
        <td><asp:TextBox ID="txtSkill" runat="server" /></td>
    </tr>
    <tr>
        <td>Experience</td>
        <td><asp:TextBox ID="txtExp" runat="server" />
            <asp:RequiredFieldValidator ID="rfvExperience" runat="server" ControlToValidate="txtExp" ErrorMessage="*" /></td>
    </tr>
    <tr>
        <td>Salary</td>
        <td><asp:TextBox ID="txtSalary" runat="server" />
            <asp:RequiredFieldValidator ID="rfvSalary" runat="server" ControlToValidate="txtSalary" ErrorMessage="*" /></td>
    </tr>
    <tr>
        <td>Qualification</td>
        <td><asp:TextBox ID="txtQualification" runat="server" /></td>
    </tr>
    <tr>
        <td>Job details</td>
        <td><SharePoint:InputFormTextBox ID="txtaJobDetail" runat="server" TextMode="MultiLine" Rows="5" />
            <SharePoint:InputFormRequiredFieldValidator ID="sprfvJobDetail" runat="server" ControlToValidate="txtaJobDetail" ErrorMessage="*" /></td>
    </tr>
</table>
<asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
<asp:Button ID="btnCancel" runat="server" Text="Cancel" CausesValidation="false" OnClick="btnCancel_Click" />

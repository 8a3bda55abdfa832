<%@ Page Language="C#" AutoEventWireup="true" Inherits="DORDATIA.OpenVacancyWebPart.Layouts.DORDATIA.OpenVacancyWebPart.InsertPage" %>
<%@ Register TagPrefix="DORDATIA" TagName="InsertUpdateControl" Src="~/_CONTROLTEMPLATES/DORDATIA.OpenVacancyWebPart/InsertUpdateControl.ascx" %>
<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
        <DORDATIA:InsertUpdateControl ID="insertControl" runat="server" />
    </form>
</body>
</html>

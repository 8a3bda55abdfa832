<%@ Page Language="C#" %>
<%@ Register TagPrefix="DORDATIA" Namespace="DORDATIA.OpenVacancyWebPart.OpenVacanciesWebPart" Assembly="DORDATIA.OpenVacancyWebPart" %>
<script runat="server">
    // Renders the web part's children, as SharePoint's web part zone would: Mono renders no WebPart itself.
    protected void Page_Load(object sender, EventArgs e)
    {
        zone.SetRenderMethodDelegate((writer, container) =>
        {
            foreach (Control child in ((Control)vacancies).Controls)
            {
                child.RenderControl(writer);
            }
        });
    }
</script>
<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
        <asp:PlaceHolder ID="zone" runat="server">
            <DORDATIA:OpenVacanciesWebPart ID="vacancies" runat="server" PageSize="3" HighlightFontColor="Blue" FontSize="14"
                VisiblePostedDay="true" VisibleShortDesc="true" />
        </asp:PlaceHolder>
    </form>
</body>
</html>

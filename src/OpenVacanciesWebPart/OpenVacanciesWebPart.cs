/*
 * Web part whose display settings are edited in the tool pane and shared by all users; its UI is a
 * user control loaded from a fixed path. CreateChildControls loads that control and gives it a
 * reference to this web part, through which the five settings can be reached. It then adds the
 * control to the tree.
 */
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Web.UI;
using System.ComponentModel;
using System.Drawing;

namespace DORDATIA.OpenVacancyWebPart.OpenVacanciesWebPart
{
    [ToolboxItemAttribute(false)]
    public class OpenVacanciesWebPart : WebPart
    {
        /// <summary>
        /// These starting values match the DefaultValue attribute on each property below, so change
        /// both together.
        /// </summary>
        private int _pagesize=3;
        private int _fontsize = 14;
        private KnownColor _hightlightFontColor = KnownColor.Blue;
        private bool _visiblePostedDay = true;
        private bool _visibleShortDesc = true;
        /// <summary>
        /// Shared scope stores one value per web part instance that every user sees; WebBrowsable
        /// lists the property in the editor tool pane.
        /// </summary>
        [Category("Custom Vacancies")]
        [DefaultValue(3)]
        [WebBrowsable(true)]
        [WebDisplayName("Max Number of vacancies you wan to show")]
        [WebDescription("Page Size of Gridview")]
        [Personalizable(PersonalizationScope.Shared)]
        public int PageSize
        {
            get { return _pagesize; }
            set { _pagesize = value; }
        }
        [WebBrowsable(true)]
        [Category("Custom Vacancies")]
        [DefaultValue(KnownColor.Blue)]
        [WebDisplayName("Color of Title Vacancy")]
        [WebDescription("Color Title Vacancy")]
        [Personalizable(PersonalizationScope.Shared)]
        public KnownColor HighlightFontColor
        {
            get { return _hightlightFontColor; }
            set { _hightlightFontColor = value; }
        }
        [WebBrowsable(true)]
        [Category("Custom Vacancies")]
        [DefaultValue(14)]
        [WebDisplayName("Font Size ")]
        [WebDescription("Color Title Vacancy")]
        [Personalizable(PersonalizationScope.Shared)]
        public int FontSize
        {
            get { return _fontsize; }
            set { _fontsize = value; }
        }
        [WebBrowsable(true)]
        [Category("Custom Vacancies")]
        [DefaultValue(true)]
        [WebDisplayName("Display Posted Day ")]
        [WebDescription("Display posted day")]
        [Personalizable(PersonalizationScope.Shared)]
        public bool VisiblePostedDay
        {
            get { return _visiblePostedDay; }
            set { _visiblePostedDay = value; }
        }
        [WebBrowsable(true)]
        [Category("Custom Vacancies")]
        [DefaultValue(true)]
        [WebDisplayName("Display Short Description")]
        [WebDescription("Display Short Description")]
        [Personalizable(PersonalizationScope.Shared)]
        public bool VisibleShortDesc
        {
            get { return _visibleShortDesc; }
            set { _visibleShortDesc = value; }
        }
        private const string _ascxPath = @"~/_CONTROLTEMPLATES/DORDATIA.OpenVacancyWebPart/OpenVacanciesWebPart/OpenVacanciesWebPartUserControl.ascx";

        protected override void CreateChildControls()
        {
            // The cast throws InvalidCastException unless the control at _ascxPath is an
            // OpenVacanciesWebPartUserControl.
            Control control = Page.LoadControl(_ascxPath);
            ((OpenVacanciesWebPartUserControl)control).WebPart = this;
            // WebPart is set before the add because adding a control makes it catch up with the
            // page lifecycle, which can run its Init and Load at once.
            Controls.Add(control);
        }
    }
}

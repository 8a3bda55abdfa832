/*
 * Lists vacancies in a grid for the web part, styled by settings taken from the owning web part.
 * On every load, including postbacks, it builds a retrieve presenter that calls back into the
 * Vacancies and Permission setters. The Vacancies setter binds the grid and then styles the
 * rendered rows. WebPart must be assigned before the load event, since both the page size and the
 * row styling read it.
 */
using DORDATIA.OpenVacancyWebPart.Model;
using DORDATIA.OpenVacancyWebPart.Presenter;
using DORDATIA.OpenVacancyWebPart.View;
using Microsoft.SharePoint;

using Microsoft.SharePoint.WebControls;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace DORDATIA.OpenVacancyWebPart.OpenVacanciesWebPart
{
    public partial class OpenVacanciesWebPartUserControl : UserControl, IListVacancyView
    {
        #region Properties
        /// <summary>
        /// Set by the owning web part and read during binding for the page size, colour, font size
        /// and visibility flags.
        /// </summary>
        public OpenVacanciesWebPart WebPart;
        #endregion
        #region Page_Load

        protected void Page_Load(object sender, EventArgs e)
        {        
            string rootWeb = SPContext.Current.Web.Url;
            RetrieveVacancyPresenter presenter = new RetrieveVacancyPresenter(this, rootWeb,VacancyConstants.VacancyListJobName);
            presenter.GetAllVacancies();
        }
        #endregion

        #region property 
        public System.Data.DataTable Vacancies
        {
            set {
                // The page size is set before DataBind so the grid creates only one page of rows.
                JobGridView.PageSize = WebPart.PageSize;
                JobGridView.DataSource = value;
                JobGridView.DataBind();
                // Runs after DataBind because the rows to be styled exist only once the grid is
                // bound.
                SetWebPartProperties();               
            }
        }
        
        public Vacancy Vacancy
        {
            set { }
        }

        public bool Permission
        {
            set {
                if (value)
                {
                    insertimage.Visible = true;
                    InsertLinkbtn.Visible = true;
                }   
            }
        }
        #endregion
        #region SetWebPartProperties()
        /// <summary>
        /// Set property for controls on the webpart
        /// </summary>
        private void SetWebPartProperties()
        {
            
            // Only the rows of the current grid page exist, and each row's template must contain
            // controls with the ids looked up below.
            foreach (SPGridViewRow row in JobGridView.Rows)
            {
                SPLinkButton linkJob = (SPLinkButton)row.FindControl("linkJob");
                linkJob.ForeColor = System.Drawing.Color.FromName(WebPart.HighlightFontColor.ToString());
                linkJob.Font.Size = WebPart.FontSize;

                HtmlGenericControl divPostedDay = row.FindControl("divpostedDay") as HtmlGenericControl;
                // Hidden in each row when the web part's posted-day flag is false.
                divPostedDay.Visible = WebPart.VisiblePostedDay;

                HtmlGenericControl divShortDesc = row.FindControl("shortdesc") as HtmlGenericControl;
                divShortDesc.Visible = WebPart.VisibleShortDesc;
            }
           
        }
        #endregion
    }
}

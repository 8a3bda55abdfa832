/*
 * Vacancy search page that serves as the view for RetrieveVacancyPresenter. On every request
 * Page_Load builds a new presenter and searches with the current filter values. The presenter
 * pushes a DataTable into the Vacancies setter, which rebinds the grid starting at page one. The
 * search button repeats the search, and a paging click rebinds the table already set in that
 * request.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web.UI.WebControls;
using DORDATIA.OpenVacancyWebPart.Model;
using DORDATIA.OpenVacancyWebPart.Presenter;
using DORDATIA.OpenVacancyWebPart.View;
using Microsoft.SharePoint;
using Microsoft.SharePoint.WebControls;

namespace DORDATIA.OpenVacancyWebPart.Layouts.DORDATIA.OpenVacancyWebPart
{
    public partial class ListVacancies : LayoutsPageBase, IListVacancyView
    {
        /// <summary>
        /// Rebuilt in Page_Load on every request, so the click and paging handlers, which run after
        /// Load, find it set.
        /// </summary>
        private RetrieveVacancyPresenter presenter;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Attached on each request, because event subscriptions are not kept across postbacks.
            JobGridView.PageIndexChanging += JobGridView_PageIndexChanging;
            JobGridView.PagerTemplate = null;

            presenter = new RetrieveVacancyPresenter(this, SPContext.Current.Web.Url, "Jobs");
            presenter.SearchVacancy(txtJobTitle.Text, VacancyTypeDrop.Text, StatusDrop.Text);
        }


        protected void JobGridView_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                GridViewRow row = e.Row;
                SPLinkButton link = (SPLinkButton)row.FindControl("linkJob");
                Label lbstatus = (Label)row.FindControl("lblStatus");
                // Example: a status of "Open" shows as a green "Opening"; any other value keeps
                // its text, turns red, and strikes through the job link.
                if (lbstatus.Text == "Open")
                {
                    lbstatus.Text = "Opening";
                    lbstatus.ForeColor = Color.Green;
                }
                else
                {
                    link.Style.Add("color", "Red");
                    link.Style.Add("font-style", "Italic");
                    link.Style.Add("text-decoration", "line-through");
                    lbstatus.ForeColor = Color.Red;
                }

            }
        }
        /// <summary>
        /// This runs after Page_Load, whose search has already reset PageIndex to 0 and bound the
        /// data. Setting the index here and rebinding is what moves the grid to the clicked page.
        /// </summary>
        public void JobGridView_PageIndexChanging(Object sender, GridViewPageEventArgs e)
        {
            // Set the index of the new display page. 
            JobGridView.PageIndex = e.NewPageIndex;
            JobGridView.DataBind();

        }

        protected void SearchBtn_OnClick(object sender, EventArgs e)
        {
            presenter.SearchVacancy(txtJobTitle.Text, VacancyTypeDrop.Text, StatusDrop.Text);
        }




        public DataTable Vacancies
        {
            set
            {
                JobGridView.PageIndex = 0;
                JobGridView.DataSource = value;
                JobGridView.DataBind();
            }
        }


        public Vacancy Vacancy
        {
            set { return;}
        }


        public bool Permission
        {
             set { return; }
        }
    }
}

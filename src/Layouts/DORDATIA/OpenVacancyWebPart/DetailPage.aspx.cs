/*
 * Shows one vacancy from the Jobs list, chosen by the ID query value, and lets permitted users
 * open the edit page or delete the item. The retrieve presenter takes this page as its view and
 * calls back into the Vacancy and Permission setters; Vacancies belongs to the same view contract
 * but is not used here. The presenter and id are rebuilt on every load because the delete click
 * handler, which runs after Page_Load on the postback, needs both.
 */
using System.Data;
using DORDATIA.OpenVacancyWebPart.Model;
using Microsoft.SharePoint.Utilities;
using Microsoft.SharePoint.WebControls;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DORDATIA.OpenVacancyWebPart.Presenter;
using System.Drawing;
using Microsoft.SharePoint;
using DORDATIA.OpenVacancyWebPart.View;

namespace DORDATIA.OpenVacancyWebPart.Layouts.DORDATIA.OpenVacancyWebPart
{
    public partial class DetailPage : LayoutsPageBase, IListVacancyView
    {
        #region Page_Load
        private RetrieveVacancyPresenter presenter;
        private string id;
        private string urlWeb;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Kept as a string: a missing ID leaves it null and nothing is loaded, and a
            // non-numeric value makes int.Parse throw.
            id = Request.QueryString["ID"];
            urlWeb = SPContext.Current.Web.Url;
            presenter = new RetrieveVacancyPresenter(this, urlWeb, "Jobs");
            if (!IsPostBack)
            {
                if (id != null)
                {
                    presenter.GetDetailVacancy(int.Parse(id));
                }
            }
        }
        #endregion

        #region property
        /// <summary>
        /// Empty setter; the shared list view contract requires it, but this page shows only one
        /// vacancy.
        /// </summary>
        public DataTable Vacancies
        {
            set { }
        }

        public Vacancy Vacancy
        {
            set
            {
                // Points the update link at the edit page with action=update and Id, the two
                // values the insert/update form reads.
                splinkUpdate.NavigateUrl = "~sitecollection/_layouts/DORDATIA.OpenVacancyWebPart/EditPage.aspx?action=update&Id=" + value.ID;
                // Each text field is HTML-encoded before it goes into a label; the integer bonus
                // and the date need no encoding.
                lblJobTitle.Text = SPHttpUtility.HtmlEncode(value.JobTitle);            
                lblLongDescription.Text = SPHttpUtility.HtmlEncode(value.LongDescription);
                lblExperience.Text = SPHttpUtility.HtmlEncode(value.Experience);
                lblNumOfVacancy.Text = SPHttpUtility.HtmlEncode(value.NumberOfVacancy);
                lblType.Text = SPHttpUtility.HtmlEncode(value.VacancyType);
                lblkeySkill.Text = SPHttpUtility.HtmlEncode(value.KeySkills);
                lblHrContact.Text = SPHttpUtility.HtmlEncode(value.HRContact);             
                lblQulification.Text = SPHttpUtility.HtmlEncode(value.Qualification);
                lblSalary.Text = SPHttpUtility.HtmlEncode(value.Salary);
                lblDetails.Text = SPHttpUtility.HtmlEncode(value.JobDetails);
                lblReferralBonus.Text = value.ReferralBonus.ToString();
                lblStatus.Text = SPHttpUtility.HtmlEncode(value.Status);
                // Compares the encoded text, which is the same as the raw value for a plain word
                // such as "Open".
                if (lblStatus.Text == "Open")
                    lblStatus.ForeColor = Color.Green;
                else lblStatus.ForeColor = Color.Red;
                CreatedDay.Text = value.CreatedDay.ToShortDateString();
            }
        }

        /// <summary>
        /// Only a true value changes anything, by showing the edit and delete links and their
        /// images; false leaves their visibility as the markup declares it.
        /// </summary>
        public bool Permission
        {
            set
            {
                if (value)
                {                
                    splinkDelete.Visible = true;
                    splinkUpdate.Visible = true;
                    deleteImage.Visible = true;
                    updateImage.Visible = true;
                }
            }
        }

        #endregion
        #region splinkDelete_OnClick

        /// <summary>
        /// Deletes the item on display and returns to the list page; an exception that reaches this
        /// handler is shown in errorMessage instead.
        /// </summary>
        protected void splinkDelete_OnClick(object sender, EventArgs e)
        {
            try
            {
                presenter.RemoveVacancyById(int.Parse(id));
                Response.Redirect(SPUtility.GetServerRelativeUrlFromPrefixedUrl("~sitecollection/_layouts/DORDATIA.OpenVacancyWebPart/ListVacancies.aspx"));              
            }
            catch (Exception ex)
            {
                errorMessage.Text = ex.Message;
            }
        }
        #endregion
}
}

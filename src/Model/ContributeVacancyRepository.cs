/*
 * Writes vacancies into a SharePoint list: it adds a new item, overwrites an existing item by ID,
 * or deletes one by ID. Each method gets the list through a RetrieveVacancyRepository, then maps
 * Vacancy properties onto fields named in VacancyConstants. Add and edit either return true or
 * throw, while remove reports any failure as false.
 */
using System;
using Microsoft.SharePoint;

namespace DORDATIA.OpenVacancyWebPart.Model
{
    public class ContributeVacancyRepository : IContributeVacancyRepository
    {

        /// <summary>
        /// Each repository instance has its own retrieval repository, used only to look up the
        /// target list.
        /// </summary>
        IRetrieveVacancyRepository retrieveVacancy = new RetrieveVacancyRepository();
        #region AddNewVacancy(string UrlRootWeb, string listName, Vacancy vacancy)

        /// <summary>
        /// ID and the Created field are not written here; SharePoint assigns both when the new item
        /// is first saved.
        /// </summary>
        public bool AddNewVacancy(string UrlRootWeb, string listName, Vacancy vacancy)
        {
            bool isSuccess = false;
            try
            {
                SPList list = retrieveVacancy.GetListVacancies(UrlRootWeb, listName);

                SPListItem item = list.AddItem();
                
                item[VacancyConstants.JobTitle] = vacancy.JobTitle;
                item[VacancyConstants.ShortDescription] = vacancy.ShortDescription;
                item[VacancyConstants.LongDescription] = vacancy.LongDescription;
                item[VacancyConstants.ReferralBonus] = vacancy.ReferralBonus;
                item[VacancyConstants.HRContact] = vacancy.HRContact;
                item[VacancyConstants.Experience] = vacancy.Experience;
                item[VacancyConstants.VacancyType] = vacancy.VacancyType;
                item[VacancyConstants.NumberOfVacancy] = vacancy.NumberOfVacancy;
                item[VacancyConstants.KeySkills] = vacancy.KeySkills;
                item[VacancyConstants.Salary] = vacancy.Salary;
                item[VacancyConstants.Qualification] = vacancy.Qualification;
                item[VacancyConstants.JobDetails] = vacancy.JobDetails;
                item[VacancyConstants.Status] = vacancy.Status;
                // Nothing is stored until Update runs, so an exception before this point leaves
                // the list unchanged.
                item.Update();
                isSuccess = true;
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message, without
                // its type or stack trace.
                throw new Exception(ex.Message);
            }
            return isSuccess;
        }
        #endregion

        #region EditVacancy(string UrlRootWeb, string listName, Vacancy vacancy)

        /// <summary>
        /// Overwrites every editable field of the item whose ID matches vacancy.ID; if no item has
        /// that ID, GetItemById throws and the exception is rethrown.
        /// </summary>
        public bool EditVacancy(string UrlRootWeb, string listName, Vacancy vacancy)
        {
            bool isSuccess = false;
            try
            {
                SPList list = retrieveVacancy.GetListVacancies(UrlRootWeb, listName);
                SPListItem item = list.GetItemById( vacancy.ID);
                
                item[VacancyConstants.JobTitle] = vacancy.JobTitle;
                item[VacancyConstants.ShortDescription] = vacancy.ShortDescription;
                item[VacancyConstants.LongDescription] = vacancy.LongDescription;
                item[VacancyConstants.ReferralBonus] = vacancy.ReferralBonus;
                item[VacancyConstants.HRContact] = vacancy.HRContact;
                item[VacancyConstants.Experience] = vacancy.Experience;
                item[VacancyConstants.VacancyType] = vacancy.VacancyType;
                item[VacancyConstants.NumberOfVacancy] = vacancy.NumberOfVacancy;
                item[VacancyConstants.KeySkills] = vacancy.KeySkills;
                item[VacancyConstants.Salary] = vacancy.Salary;
                item[VacancyConstants.Qualification] = vacancy.Qualification;
                item[VacancyConstants.JobDetails] = vacancy.JobDetails;
                // Reopening resets the Created date. A stored "Closed" with a new "Open" stamps
                // the current time, so the vacancy shows a fresh posting date; Open to Closed, or
                // Closed to Closed, leaves the date alone. The old status has to be read before it
                // is overwritten below.
                if (item[VacancyConstants.Status].ToString().Equals(VacancyConstants.Closed))
                {
                    if (vacancy.Status.Equals(VacancyConstants.Open))
                    {
                        item[VacancyConstants.CreatedDay] = DateTime.Now;
                    }
                }
                item[VacancyConstants.Status] = vacancy.Status;
                item.Update();
                isSuccess = true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return isSuccess;
        }
        #endregion

        #region RemoveVacancy(int id)

        /// Remove Item In Jobs list

        public bool RemoveVacancy(string UrlRootWeb, string listName, int id)
        {
            // Any failure, including an ID with no matching item, is caught and reported as false
            // rather than thrown.
            try
            {
                SPList list = retrieveVacancy.GetListVacancies(UrlRootWeb, listName);
                SPListItem item = list.GetItemById(id);
                item.Delete();
                return true;
            }
            catch
            {
                return false;
            }

        }
        #endregion

    }
}

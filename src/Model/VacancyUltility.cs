/*
 * Maps vacancy data between SharePoint list item columns and the Vacancy model, in both
 * directions. The reader builds a Vacancy for the presenter's detail call. The writer fills an
 * item the caller already holds and returns that same item.
 */
using System;
using Microsoft.SharePoint;

namespace DORDATIA.OpenVacancyWebPart.Model
{
    public class VacancyUltility
    {
        /// <summary>
        /// Columns read with a bare ToString are required, and an empty one throws
        /// NullReferenceException. Only LongDescription, ReferralBonus, KeySkills and Qualification
        /// are checked for null first.
        /// </summary>
        public static Vacancy ConvertSPListItemToVacancy(SPListItem item)
        {
            // The ID is turned into text before it is parsed, so an ID of 12 becomes "12" and then
            // 12.
            var vacancy = new Vacancy()
                {
                    ID = Convert.ToInt32(item["ID"].ToString()),
                    JobTitle = item["JobTitle"].ToString(),
                    ShortDescription = item["ShortDescription"].ToString()
                };
            if (item["LongDescription"] != null)
            {
                vacancy.LongDescription = item["LongDescription"].ToString();
            }
            if (item["ReferralBonus"] != null)
            {
                // A bonus stored as 500 parses to 500; text that is not a whole number, such as
                // 500.5, throws FormatException.
                vacancy.ReferralBonus = Convert.ToInt32(item["ReferralBonus"].ToString());
            }
            vacancy.HRContact = item["HRContact"].ToString();
            vacancy.Experience = item["Experience"].ToString();
            vacancy.VacancyType = item["VacancyType"].ToString();
            vacancy.NumberOfVacancy = item["NumberOfVacancy"].ToString();
            if (item["KeySkills"] != null)
            {
                vacancy.KeySkills = item["KeySkills"].ToString();
            }
            vacancy.Salary = item["Salary"].ToString();
            if (item["Qualification"] != null)
            {
                vacancy.Qualification = item["Qualification"].ToString();
            }
            vacancy.JobDetails = item["JobDetails"].ToString();
            vacancy.Status = item["Status"].ToString();
            // This is a direct unboxing cast, so Created must hold a DateTime.
            vacancy.CreatedDay = (DateTime)item["Created"];
            return vacancy;
        }
        /// <summary>
        /// Copies Vacancy fields into the columns of the given list item. The optional columns are
        /// written only when the item already holds a value for them.
        /// </summary>
        public static SPListItem ConvertVacancyToSPListItem(Vacancy vacancy, SPListItem itemUpdate)
        {
            //"ID"
            itemUpdate["ID"] = vacancy.ID.ToString();
            //"JobTitle"
            itemUpdate["JobTitle"] = vacancy.JobTitle;
            //"ShortDescription"
            itemUpdate["ShortDescription"] = vacancy.ShortDescription;
            //"LongDescription"
            if (itemUpdate["LongDescription"] != null)
            {
                itemUpdate["LongDescription"] = vacancy.LongDescription;
            }
            //"ReferralBonus"
            if (itemUpdate["ReferralBonus"] != null)
            {
                // Example: if the item's ReferralBonus is empty, a Vacancy bonus of 500 is not
                // written and the column stays empty.
                itemUpdate["ReferralBonus"] = vacancy.ReferralBonus;
            }
            // "HRContact"
            itemUpdate["HRContact"] = vacancy.HRContact;
            // "Experience"
            itemUpdate["Experience"] = vacancy.Experience;
            // "VacancyType"
            itemUpdate["VacancyType"] = vacancy.VacancyType;
            // "NumberOfVacancy"
            itemUpdate["NumberOfVacancy"] = vacancy.NumberOfVacancy;
            // "KeySkills"
            if (itemUpdate["KeySkills"] != null)
            {
                itemUpdate["KeySkills"] = vacancy.KeySkills;
            }
            // "Salary"
            itemUpdate["Salary"] = vacancy.Salary;
            // "Qualification"
            if (itemUpdate["Qualification"] != null)
            {
                itemUpdate["Qualification"] = vacancy.Qualification;
            }
            // "JobDetails"
            itemUpdate["JobDetails"] = vacancy.JobDetails;
            // "Status"
            itemUpdate["Status"] = vacancy.Status;
            // Created is overwritten with CreatedDay, so a Vacancy first read through
            // ConvertSPListItemToVacancy carries its original date back.
            itemUpdate["Created"] = vacancy.CreatedDay;
            // The same item that was passed in is returned; nothing is saved until the caller
            // calls Update on it.
            return itemUpdate;
        }
    }
}

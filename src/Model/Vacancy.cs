/*
 * Plain data holder for one vacancy, passed between the forms, the presenters and the list
 * repository, with no behaviour of its own.
 */
using System;

namespace DORDATIA.OpenVacancyWebPart.Model
{
    public class Vacancy
    {
        #region Properties
        /// <summary>
        /// List item ID; 0 when unset, and the form skips loading an item for 0.
        /// </summary>
        private int id;
        private string jobTitle;
        private string shortDescription;
        private string longDescription;
        /// <summary>
        /// Stays 0 when the form's bonus box is left empty.
        /// </summary>
        private int referralBonus;
        private string experience;
        private string jobDetails;
        private string keySkills;
        /// <summary>
        /// Held as text rather than a number and written to the list as entered; Salary and
        /// Experience are also text.
        /// </summary>
        private string numberOfVacancy;
        private string qualification;
        private string salary;
        /// <summary>
        /// The edit form compares this with "Full Time" to choose the first type entry; any other
        /// value selects the second.
        /// </summary>
        private string vacancyType;
        private string hRContact;
        /// <summary>
        /// Compared with "Open" and "Closed"; the edit path resets the created date when the status
        /// changes from Closed to Open.
        /// </summary>
        private string status;
        /// <summary>
        /// Mapped to the list's built-in Created field; it stays at DateTime.MinValue unless
        /// loaded, and new items get their date from SharePoint.
        /// </summary>
        private DateTime createdDay;


        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public string JobTitle
        {
            get { return jobTitle; }
            set { jobTitle = value; }
        }

        public string ShortDescription
        {
            get { return shortDescription; }
            set { shortDescription = value; }
        }

        public string LongDescription
        {
            get { return longDescription; }
            set { longDescription = value; }
        }

        public int ReferralBonus
        {
            get { return referralBonus; }
            set { referralBonus = value; }
        }

        public string Experience
        {
            get { return experience; }
            set { experience = value; }
        }

        public string JobDetails
        {
            get { return jobDetails; }
            set { jobDetails = value; }
        }

        public string KeySkills
        {
            get { return keySkills; }
            set { keySkills = value; }
        }

        public string NumberOfVacancy
        {
            get { return numberOfVacancy; }
            set { numberOfVacancy = value; }
        }

        public string Qualification
        {
            get { return qualification; }
            set { qualification = value; }
        }

        public string Salary
        {
            get { return salary; }
            set { salary = value; }
        }

        public string VacancyType
        {
            get { return vacancyType; }
            set { vacancyType = value; }
        }

        public string HRContact
        {
            get { return hRContact; }
            set { hRContact = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public DateTime CreatedDay
        {
            get { return createdDay; }
            set { createdDay = value; }
        }
        #endregion
    }
}

/*
 * Shared string constants: internal field names in the Jobs list, query-string keys and values,
 * drop-down and status values, and form titles.
 */
namespace DORDATIA.OpenVacancyWebPart.Model
{
    public class VacancyConstants
    {
        /// <summary>
        /// Name of the SharePoint list that the web part reads through its presenter.
        /// </summary>
        public const string VacancyListJobName = "Jobs";
        public const string ID = "ID";
        public const string JobTitle = "JobTitle";
        public const string ShortDescription = "ShortDescription";
        public const string ReferralBonus = "ReferralBonus";
        public const string HRContact = "HRContact";
        public const string Experience = "Experience";
        public const string VacancyType = "VacancyType";
        public const string NumberOfVacancy = "NumberOfVacancy";
        public const string KeySkills = "KeySkills";
        public const string Salary = "Salary";
        public const string Qualification = "Qualification";
        public const string JobDetails = "JobDetails";
        public const string Status = "Status";
        public const string LongDescription = "LongDescription";
        /// <summary>
        /// Maps CreatedDay to SharePoint's built-in Created column, which the edit path overwrites
        /// when a vacancy is reopened.
        /// </summary>
        public const string CreatedDay = "Created";

        public const string HRGroup = "HR";

        public const string QueryStringAction = "action";
        public const string ActionUpdate = "update";
        public const string ActionInsert = "insert";

        public const string All = "All";
        public const string FullTimeType = "Full Time";
        public const string PartTimeType = "Part Time";
        /// <summary>
        /// Status values are compared with Equals or ==, so case and spacing must match the stored
        /// text exactly.
        /// </summary>
        public const string Open = "Open";
        public const string Closed = "Closed";

        public const string InsertTitle = "Insert New Vacancy";
        public const string UpdateTitle = "Update Vacancy";

    }
}

/*
 * Sits between the vacancy pages and the SharePoint repositories. It keeps the view, web URL and
 * list name given at construction, and turns a search into CAML. It pushes a DataTable, a single
 * Vacancy or a permission flag into the view's write-only setters. Searches use the list name
 * passed in, while detail and removal always use "Jobs".
 */
using System;
using System.Data;
using System.Linq;
using System.Security;
using DORDATIA.OpenVacancyWebPart.Model;
using DORDATIA.OpenVacancyWebPart.View;

namespace DORDATIA.OpenVacancyWebPart.Presenter
{
    public class RetrieveVacancyPresenter
    {
        private IListVacancyView _view;
        /// <summary>
        /// Both repositories are created here and cannot be supplied through the constructor.
        /// </summary>
        private IRetrieveVacancyRepository _retrieveRepository = new RetrieveVacancyRepository();
        private IContributeVacancyRepository _contributeRepository = new ContributeVacancyRepository();
        private string _rootWeb;
        private string _listName;

        public RetrieveVacancyPresenter(IListVacancyView view, string urlRootWeb, string listName)
        {
            _view = view;
            _rootWeb = urlRootWeb;
            _listName = listName;
        }
        public void SearchVacancy(string jobtitle, string vacancyType,string status)
        {
            // Any filter value other than "All" adds an equality clause on that choice field. When
            // both are set, the two clauses are joined in one And. When both are "All", no Where
            // element is sent, as an empty one makes the query fail.
            string queryvactype = "<Where>";
            if (vacancyType != "All")
            {
                if (status != "All")
                {
                    // Text is XML-escaped before it goes into the query, so a value such as "R&D"
                    // is sent as "R&amp;D".
                    queryvactype += "<And><Eq><FieldRef Name='VacancyType' /><Value Type='Choice'>" + SecurityElement.Escape(vacancyType) + "</Value></Eq>";
                    queryvactype += "<Eq><FieldRef Name='Status' /><Value Type='Choice'>" + SecurityElement.Escape(status) + "</Value></Eq></And>";
                }
                else
                {
                    queryvactype += "<Eq><FieldRef Name='VacancyType' /><Value Type='Choice'>" + SecurityElement.Escape(vacancyType) + "</Value></Eq>";
                }
            }
            else 
            {
                if (status != "All")
                {
                    queryvactype += "<Eq><FieldRef Name='Status' /><Value Type='Choice'>" + SecurityElement.Escape(status) + "</Value></Eq>";
                }
            }
            // Example: type "Permanent" with status "All" gives a single Eq inside Where; when
            // both are "All", only the OrderBy remains, newest first.
            queryvactype = queryvactype == "<Where>" ? "" : queryvactype + "</Where>";
            queryvactype += "<OrderBy><FieldRef Name='Created' Ascending='False' /></OrderBy>";

            var spitems = _retrieveRepository.GetVacancies(_rootWeb, _listName, queryvactype);
            if (jobtitle != null && jobtitle != string.Empty)// if title search is not empty
            {
                // Title matching runs in memory on the returned rows. Single quotes are doubled
                // for the DataTable filter syntax, so "Chef's" becomes JobTitle Like '%Chef''s%'.
                string tmpselect = "JobTitle Like '%" + jobtitle.Replace("'", "''") + "%'";
                // GetDataTable gives null when no item is left, and CopyToDataTable throws on an
                // empty row set, so when nothing matches the view receives null instead.
                var select = spitems.Count != 0 && spitems.GetDataTable().Select(tmpselect).Count() != 0 ? spitems.GetDataTable().Select(tmpselect).CopyToDataTable() : null;
                _view.Vacancies = select;
            }
            else
            {
                _view.Vacancies = spitems.GetDataTable();
            }
        }
        public void GetAllVacancies()
        {
            // Ignores the page filters and lists only items whose Status is Open, newest first.
            string query ="<Where><Eq><FieldRef Name='Status' /><Value Type='Choice'>Open</Value></Eq></Where>";
            query += "<OrderBy><FieldRef Name='Created' Ascending='False' /></OrderBy>";
             
           var spitems =   _retrieveRepository.GetVacancies(_rootWeb,_listName,query);
           _view.Vacancies = spitems.GetDataTable();
           // True when the user's role on the Jobs list is Administrator or Contributor; any
           // failure in that check gives false.
           _view.Permission = GroupUserUtilitiy.IsValidMember("Jobs", "HR");
        }
        public void GetDetailVacancy(int id)
        {
            // Throws if no item has this ID; a required column that is empty also throws during
            // conversion.
            var item = _retrieveRepository.GetVacanciesById(_rootWeb, "Jobs", id);
            _view.Vacancy = VacancyUltility.ConvertSPListItemToVacancy(item);
            _view.Permission = GroupUserUtilitiy.IsValidMember("Jobs", "HR");
        }
        public void RemoveVacancyById(int id)
        {
            // A false result becomes an exception with a fixed message, so callers see a failure
            // only as a throw.
            var deleteOK = _contributeRepository.RemoveVacancy(_rootWeb, "Jobs", id);
            if (!deleteOK)
                throw new Exception("Sorry! Removation is not valid with this item");
        }
    }
   
}

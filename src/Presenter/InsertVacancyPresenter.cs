/*
 * Passes a vacancy built by the insert form to the contribution repository, which adds it to the
 * Jobs list; a successful add returns true to the caller, and a failure arrives as an exception.
 */
using System;
using DORDATIA.OpenVacancyWebPart.Model;
using DORDATIA.OpenVacancyWebPart.View;

namespace DORDATIA.OpenVacancyWebPart.Presenter
{
    public class InsertVacancyPresenter
    {
        IInsertVacancyView _view;
        string _urlRootWeb;
        IContributeVacancyRepository _contribute = new ContributeVacancyRepository();
        /// <summary>
        /// List name fixed to "Jobs", the same value as VacancyListJobName.
        /// </summary>
        string _listName = "Jobs";

        #region Constructor
        public InsertVacancyPresenter(IInsertVacancyView view, string rootWeb)
        {
            _view = view;
            _urlRootWeb = rootWeb;
        }
        #endregion

        #region InsertVacancy()

        public bool InsertVacancy(Vacancy vacancy)
        {
            bool isSuccess = _contribute.AddNewVacancy(_urlRootWeb, _listName, vacancy);
            if (!isSuccess)
            {
                throw new Exception("");
            }
            return isSuccess;
        }
        #endregion
    }
}

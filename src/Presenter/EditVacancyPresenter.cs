/*
 * Connects the edit form to the Jobs list. GetEditVacancy loads an item by ID, converts it to a
 * Vacancy and pushes it into the view's editItem setter, which fills the form. EditVacancy hands
 * the vacancy read from the form to the contribution repository.
 */
using Microsoft.SharePoint;
using System;
using DORDATIA.OpenVacancyWebPart.Model;
using DORDATIA.OpenVacancyWebPart.View;

namespace DORDATIA.OpenVacancyWebPart.Presenter
{
    public class EditVacancyPresenter
    {
        private IEditVacancyView _view;
        private string _rootWeb;
        IRetrieveVacancyRepository _retriveData = new RetrieveVacancyRepository();
        IContributeVacancyRepository _contribute = new ContributeVacancyRepository();

        #region Contructor
        public EditVacancyPresenter(IEditVacancyView view, string rootWeb)
        {
            _view = view;
            _rootWeb = rootWeb;
        }

        #endregion

        #region GetEditVacancy(int id)
        public void GetEditVacancy(int id)
        {
            SPListItem item = _retriveData.GetVacanciesById(_rootWeb, "Jobs", id);
            Vacancy vacancy = VacancyUltility.ConvertSPListItemToVacancy(item);
            _view.editItem = vacancy;
        }
        #endregion

        #region EditVacancy(Vacancy vacancy)
        public bool EditVacancy(Vacancy vacancy)
        {
            // The repository returns true or throws, so a call that completes returns true to the
            // form.
            bool isSuccess = _contribute.EditVacancy(_rootWeb, "Jobs", vacancy);
            if (!isSuccess)
            {
                throw new Exception("");
            }
            return isSuccess;
        }
        #endregion

    }
}

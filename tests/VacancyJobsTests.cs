/*
 * Exercises the vacancy presenters, repository and detail page against the stubbed SharePoint,
 * each test on its own temporary copy of Jobs.xml. The constructor points the AppDomain data
 * directory and application paths at that copy and signs in an HR contributor, so
 * SPContext.Current.Web.Url becomes the site URL handed to every presenter. Presenters report
 * through RecordingView, whose setters keep the table, vacancy and permission flag for the asserts
 * to read. Parallel runs are switched off because the AppDomain data and HttpContext.Current are
 * process-wide state that every test rewrites.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DORDATIA.OpenVacancyWebPart.Layouts.DORDATIA.OpenVacancyWebPart;
using DORDATIA.OpenVacancyWebPart.Model;
using DORDATIA.OpenVacancyWebPart.Presenter;
using DORDATIA.OpenVacancyWebPart.View;
using Microsoft.SharePoint;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DORDATIA.OpenVacancyWebPart.Tests
{
    /// <summary>
    /// Each job through its presenter, as the pages call it, on a fresh copy of the list "Jobs".
    /// </summary>
    public class VacancyJobsTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so values captured by one test never
        /// reach another.
        /// </summary>
        private readonly RecordingView view = new RecordingView();
        private readonly string url;

        public VacancyJobsTests()
        {
            // A unique folder per test keeps one test's inserts and deletes away from every other
            // test's list.
            string dataDirectory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDirectory);
            File.Copy("Jobs.xml", Path.Combine(dataDirectory, "Jobs.xml"));
            AppDomain.CurrentDomain.SetData("DataDirectory", dataDirectory);
            AppDomain.CurrentDomain.SetData(".appPath", dataDirectory);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            // Membership of the HR group plus the Contributor role is the combination that grants
            // insert rights in the permission test.
            SignIn("hr", "HR", "Contributor");
            url = SPContext.Current.Web.Url;
        }

        private static void SignIn(string name, params string[] roles)
        {
            // A new HttpContext replaces the previous user entirely; its request URL supplies the
            // authority the site URL is built from.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            HttpContext.Current.User = new GenericPrincipal(new GenericIdentity(name), roles);
        }

        private RetrieveVacancyPresenter ListPresenter()
        {
            return new RetrieveVacancyPresenter(view, url, VacancyConstants.VacancyListJobName);
        }

        private int Insert(string title, string type, string status)
        {
            var vacancy = new Vacancy
            {
                JobTitle = title, ShortDescription = "Short " + title, HRContact = "hr@example.com", Experience = "2 years",
                VacancyType = type, NumberOfVacancy = "1", Salary = "Negotiable", JobDetails = "<b>Details</b>", Status = status
            };
            Assert.True(new InsertVacancyPresenter(view, url).InsertVacancy(vacancy));
            // The full search lists newest first, so Rows[0] is the item just inserted and its ID
            // is returned.
            return (int)ListPresenterItems().Rows[0]["ID"];
        }

        private DataTable ListPresenterItems()
        {
            // An empty title with All for both type and status is the search that returns every
            // vacancy.
            ListPresenter().SearchVacancy("", VacancyConstants.All, VacancyConstants.All);
            return view.VacanciesSet;
        }

        private Vacancy Detail(int id)
        {
            ListPresenter().GetDetailVacancy(id);
            return view.VacancySet;
        }

        private static string[] Titles(DataTable table)
        {
            // A null table stays null, so a test can tell "no table" apart from an empty one.
            return table == null ? null : table.Rows.Cast<DataRow>().Select(r => (string)r["JobTitle"]).ToArray();
        }

        [Fact]
        public void WebPartShowsOpenVacanciesNewestFirstWithInsertRightsForHr()
        {
            Insert("Tester", VacancyConstants.FullTimeType, VacancyConstants.Open);
            Insert("Writer", VacancyConstants.PartTimeType, VacancyConstants.Closed);
            Insert("Developer", VacancyConstants.PartTimeType, VacancyConstants.Open);

            ListPresenter().GetAllVacancies();

            // Writer is Closed and dropped; Developer, inserted last, comes before Tester.
            Assert.Equal(new[] { "Developer", "Tester" }, Titles(view.VacanciesSet));
            Assert.True(view.PermissionSet);
        }

        /// <summary>
        /// Each row lacks one condition: the first user is not in HR, the second has only Reader
        /// rights, and the third has an empty name, which GenericIdentity reports as not
        /// authenticated, so SPWeb.CurrentUser is null.
        /// </summary>
        [Theory]
        [InlineData("staff", "Contributor")]
        [InlineData("hr", "HR", "Reader")]
        [InlineData("", "HR", "Contributor")]
        public void NoRightsWithoutHrGroupAndListRights(string name, params string[] roles)
        {
            SignIn(name, roles);

            ListPresenter().GetAllVacancies();

            Assert.False(view.PermissionSet);
        }

        [Fact]
        public void ListShowsEveryVacancyNewestFirst()
        {
            Insert("Tester", VacancyConstants.FullTimeType, VacancyConstants.Open);
            Insert("Writer", VacancyConstants.PartTimeType, VacancyConstants.Closed);

            // Closed vacancies appear here too, unlike the web part list, still newest first.
            Assert.Equal(new[] { "Writer", "Tester" }, Titles(ListPresenterItems()));
        }

        /// <summary>
        /// The fourth row shows that a lowercase title containing a quote still finds "O'Neil
        /// writer"; the last has no Part Time Tester and expects a null table rather than an empty
        /// one.
        /// </summary>
        [Theory]
        [InlineData("", "Full Time", "Open", new[] { "Tester" })]
        [InlineData("", "Part Time", "All", new[] { "O'Neil writer", "Developer" })]
        [InlineData("", "All", "Closed", new[] { "O'Neil writer" })]
        [InlineData("o'neil", "All", "All", new[] { "O'Neil writer" })]
        [InlineData("Tester", "Part Time", "All", null)]
        public void SearchFiltersByTypeStatusAndTitle(string title, string type, string status, string[] expected)
        {
            Insert("Tester", VacancyConstants.FullTimeType, VacancyConstants.Open);
            Insert("Developer", VacancyConstants.PartTimeType, VacancyConstants.Open);
            Insert("O'Neil writer", VacancyConstants.PartTimeType, VacancyConstants.Closed);

            ListPresenter().SearchVacancy(title, type, status);

            Assert.Equal(expected, Titles(view.VacanciesSet));
        }

        [Fact]
        public void DetailShowsEveryFieldOfTheVacancy()
        {
            int id = Insert("Tester", VacancyConstants.FullTimeType, VacancyConstants.Open);

            Vacancy vacancy = Detail(id);

            // ReferralBonus is 0 because Insert never sets it; the three fields checked below are
            // also unset and come back null.
            Assert.Equal(new object[] { id, "Tester", "Short Tester", "hr@example.com", "2 years", "Full Time", "1", "Negotiable", "<b>Details</b>", "Open", 0 },
                new object[] { vacancy.ID, vacancy.JobTitle, vacancy.ShortDescription, vacancy.HRContact, vacancy.Experience, vacancy.VacancyType,
                    vacancy.NumberOfVacancy, vacancy.Salary, vacancy.JobDetails, vacancy.Status, vacancy.ReferralBonus });
            Assert.Null(vacancy.LongDescription);
            Assert.Null(vacancy.KeySkills);
            Assert.Null(vacancy.Qualification);
            // The detail view also receives the permission flag, true for the HR contributor.
            Assert.True(view.PermissionSet);
        }

        [Fact]
        public void DetailPageShowsJobDetailsAsText()
        {
            int id = Insert("Tester", VacancyConstants.FullTimeType, VacancyConstants.Open);
            var page = new DetailPage();
            FieldInfo[] fields = typeof(DetailPage).GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
            // The page is built without its markup being parsed, so each control field starts
            // null; reflection fills it with a new instance so the presenter can write to it.
            foreach (FieldInfo field in fields.Where(f => typeof(Control).IsAssignableFrom(f.FieldType)))
            {
                field.SetValue(page, Activator.CreateInstance(field.FieldType));
            }

            new RetrieveVacancyPresenter(page, url, VacancyConstants.VacancyListJobName).GetDetailVacancy(id);

            // JobDetails was stored as "<b>Details</b>" and the label shows it HTML-encoded, so
            // the markup appears as text.
            Assert.Equal("&lt;b&gt;Details&lt;/b&gt;", ((Label)fields.Single(f => f.Name == "lblDetails").GetValue(page)).Text);
        }

        [Fact]
        public void DetailOfUnknownVacancyThrows()
        {
            // Assert.Throws matches the exact type, so this requires a plain Exception, not the
            // stub's ArgumentException.
            var error = Assert.Throws<Exception>(() => Detail(99));
            Assert.Equal("Can not find item by id 99", error.Message);
        }

        [Fact]
        public void InsertStoresTheVacancyWithIdAndCreatedTime()
        {
            DateTime before = DateTime.Now;
            Insert("Tester", VacancyConstants.FullTimeType, VacancyConstants.Open);
            int id = Insert("Writer", VacancyConstants.PartTimeType, VacancyConstants.Closed);

            Vacancy vacancy = Detail(id);

            // The copied list holds no rows, so IDs start at 1 and the second insert gets 2.
            Assert.Equal(2, id);
            Assert.Equal("Writer", vacancy.JobTitle);
            // Save stamps Created with DateTime.Now, so it falls between the time taken before the
            // inserts and now.
            Assert.InRange(vacancy.CreatedDay, before, DateTime.Now);
        }

        [Fact]
        public void EditWritesTheVacancyBack()
        {
            int id = Insert("Tester", VacancyConstants.FullTimeType, VacancyConstants.Open);
            var presenter = new EditVacancyPresenter(view, url);
            presenter.GetEditVacancy(id);
            // GetEditVacancy hands the vacancy to the view through editItem; the edit then writes
            // back that same object.
            Vacancy vacancy = view.editItem;
            vacancy.JobTitle = "Senior tester";
            vacancy.ReferralBonus = 500;
            vacancy.KeySkills = "xunit";

            Assert.True(presenter.EditVacancy(vacancy));

            Vacancy stored = Detail(id);
            // CreatedDay is unchanged because the vacancy stays Open.
            Assert.Equal(new object[] { "Senior tester", 500, "xunit", vacancy.CreatedDay },
                new object[] { stored.JobTitle, stored.ReferralBonus, stored.KeySkills, stored.CreatedDay });
        }

        [Fact]
        public void VacancyIsCopiedIntoTheGivenListItem()
        {
            int id = Insert("Tester", VacancyConstants.FullTimeType, VacancyConstants.Open);
            Vacancy vacancy = Detail(id);
            vacancy.JobTitle = "Senior tester";
            SPListItem item = new RetrieveVacancyRepository().GetVacanciesById(url, VacancyConstants.VacancyListJobName, id);

            // The item is filled in place and returned, not copied.
            Assert.Same(item, VacancyUltility.ConvertVacancyToSPListItem(vacancy, item));
            Assert.Equal("Senior tester", item[VacancyConstants.JobTitle]);
        }

        [Theory]
        [InlineData(VacancyConstants.Closed, VacancyConstants.Open, true)]
        [InlineData(VacancyConstants.Open, VacancyConstants.Closed, false)]
        public void EditRenewsCreatedOnlyWhenAClosedVacancyOpens(string from, string to, bool renewed)
        {
            int id = Insert("Tester", VacancyConstants.FullTimeType, from);
            Vacancy vacancy = Detail(id);
            vacancy.Status = to;

            new EditVacancyPresenter(view, url).EditVacancy(vacancy);

            // Closed to Open must stamp a later Created time than the one read before the edit;
            // Open to Closed must keep it.
            Assert.Equal(renewed, Detail(id).CreatedDay > vacancy.CreatedDay);
        }

        [Fact]
        public void DeleteRemovesTheVacancy()
        {
            int id = Insert("Tester", VacancyConstants.FullTimeType, VacancyConstants.Open);

            ListPresenter().RemoveVacancyById(id);

            // After the delete, the search over everything returns zero rows.
            Assert.Equal(0, ListPresenterItems().Rows.Count);
        }

        [Fact]
        public void DeleteOfUnknownVacancyThrows()
        {
            var error = Assert.Throws<Exception>(() => ListPresenter().RemoveVacancyById(99));
            Assert.Equal("Sorry! Removation is not valid with this item", error.Message);
        }

        /// <summary>
        /// One object serves the list, edit and insert presenters; each write-only property stores
        /// into a public field the asserts read.
        /// </summary>
        private class RecordingView : IListVacancyView, IEditVacancyView, IInsertVacancyView
        {
            public DataTable VacanciesSet;
            public Vacancy VacancySet;
            public bool PermissionSet;

            public DataTable Vacancies { set { VacanciesSet = value; } }
            public Vacancy Vacancy { set { VacancySet = value; } }
            public bool Permission { set { PermissionSet = value; } }
            public Vacancy editItem { get; set; }
            /// <summary>
            /// This always gives null, because the tests pass the vacancy straight to
            /// InsertVacancy.
            /// </summary>
            public Vacancy insertItem { get { return null; } }
        }
    }
}

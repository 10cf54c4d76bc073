/*
 * Tests ConfigurationRepository against the test database. xUnit builds a new instance for each
 * test, and its constructor empties the four tables, then writes two applications, three
 * navigation rows, three full-width URLs and two component filters in one save. Each test then
 * reads through the repository, or through a fresh entity context, and checks the stored values.
 * These include name matching in any case, the check on missing names, defaults for unset columns
 * and lazy loading of related rows.
 */
using System;
using System.Linq;
using EVVEVAN.Redesign.Configuration.Repository;
using EVVEVAN.Redesign.Configuration.Repository.Model;
using Xunit;

namespace EVVEVAN.Redesign.Configuration.Repository.Tests
{
    /// <summary>
    /// Runs on the test database; every test starts from the same rows, written through the
    /// context's Create… and AddTo… methods.
    /// </summary>
    public class ConfigurationRepositoryTests
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the repository exists before the
        /// rows are written; the tests show it still reads them, and it also reads the delete made
        /// later in the filter test.
        /// </summary>
        private readonly ConfigurationRepository repository = new ConfigurationRepository();

        public ConfigurationRepositoryTests()
        {
            using (var context = new Dr_Redesign_ConfigurationEntities())
            {
                // One statement empties all four tables; naming Application together with the
                // tables whose rows carry its id matters where they reference it, since PostgreSQL
                // refuses to truncate a referenced table alone.
                context.ExecuteStoreCommand("TRUNCATE \"Navigation\", \"FullWidthUrl\", \"ComponentFilter\", \"Application\"");
                // CreateApplication takes the name, then the id: Portal is 1 and Admin is 2, the
                // ids that the rows below point to, as the read-back test checks with "1 Portal"
                // and "2 Admin".
                context.AddToApplications(Application.CreateApplication("Portal", 1));
                context.AddToApplications(Application.CreateApplication("Admin", 2));
                // Arguments are display name, path and application id; Home sets order, pattern
                // and visibility, while Reports leaves them unset to exercise the repository's
                // defaults.
                var home = Navigation.CreateNavigation("Home", "/home", 1);
                home.Order = 3;
                home.Pattern = "^/home";
                home.IsVisible = false;
                context.AddToNavigations(home);
                context.AddToNavigations(Navigation.CreateNavigation("Reports", "/reports", 1));
                context.AddToNavigations(Navigation.CreateNavigation("Users", "/users", 2));
                // Arguments are id, URL and application id; /help leaves ContentUrl and IsIFrame
                // unset, and /admin belongs to Admin, so Portal's query must skip it.
                var dashboard = FullWidthUrl.CreateFullWidthUrl(1, "/dashboard", 1);
                dashboard.ContentUrl = "/content/dashboard";
                dashboard.IsIFrame = true;
                context.AddToFullWidthUrls(dashboard);
                context.AddToFullWidthUrls(FullWidthUrl.CreateFullWidthUrl(2, "/help", 1));
                context.AddToFullWidthUrls(FullWidthUrl.CreateFullWidthUrl(3, "/admin", 2));
                context.AddToComponentFilters(ComponentFilter.CreateComponentFilter(1, "News", "/filters/news"));
                context.AddToComponentFilters(ComponentFilter.CreateComponentFilter(2, "Events", "/filters/events"));
                // Nothing is written before this call, which inserts every added row.
                context.SaveChanges();
            }
        }

        [Fact]
        public void GetNavigationItems_ReturnsThatApplicationsRowsInAnyCase_WithNullsDefaulted()
        {
            // "pORTAL" matches Portal, so case is ignored; the rows are sorted here because the
            // test does not rely on the repository's order.
            var items = repository.GetNavigationItems("pORTAL").OrderBy(item => item.DisplayName).ToList();

            Assert.Equal(new[] { "Home", "Reports" }, items.Select(item => item.DisplayName));
            Assert.Equal(new object[] { "/home", "^/home", 3, false }, new object[] { items[0].Path, items[0].Pattern, items[0].Order, items[0].IsVisible });
            // Reports was saved without order, pattern or visibility; the pattern comes back null,
            // while order and visibility default to 0 and true.
            Assert.Equal(new object[] { "/reports", null, 0, true }, new object[] { items[1].Path, items[1].Pattern, items[1].Order, items[1].IsVisible });
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void GetNavigationItems_RejectsMissingName(string applicationName)
        {
            // Both null and the empty string give ArgumentNullException, raised by the call itself
            // rather than on enumeration.
            Assert.Throws<ArgumentNullException>(() => repository.GetNavigationItems(applicationName));
        }

        [Fact]
        public void UnknownApplication_HasNoRows()
        {
            // An unknown name gives empty results, not an exception; only null or empty names are
            // rejected.
            Assert.Empty(repository.GetNavigationItems("Unknown"));
            Assert.Empty(repository.GetFullWidthUrls("Unknown"));
        }

        [Fact]
        public void GetFullWidthUrls_ReturnsThatApplicationsRowsInAnyCase_WithIFrameDefaulted()
        {
            var urls = repository.GetFullWidthUrls("PORTAL").OrderBy(url => url.Url).ToList();

            Assert.Equal(new object[] { "/dashboard", "/content/dashboard", true }, new object[] { urls[0].Url, urls[0].Content, urls[0].IsIFrame });
            Assert.Equal(new object[] { "/help", null, false }, new object[] { urls[1].Url, urls[1].Content, urls[1].IsIFrame });
            // The count of 2 shows that Admin's /admin row is excluded.
            Assert.Equal(2, urls.Count);
        }

        [Fact]
        public void GetCodeComponentFilters_ReturnsEveryRow_AndNoneForAnEmptyTable()
        {
            var filters = repository.GetCodeComponentFilters().OrderBy(filter => filter.FilterName).ToList();
            Assert.Equal(new[] { "Events /filters/events", "News /filters/news" }, filters.Select(filter => filter.FilterName + " " + filter.FilterUrl));

            // The delete goes through a separate context, and the next read must show the empty
            // table, so the repository queries again rather than reusing the first result.
            using (var context = new Dr_Redesign_ConfigurationEntities())
                context.ExecuteStoreCommand("DELETE FROM \"ComponentFilter\"");
            Assert.Empty(repository.GetCodeComponentFilters());
        }

        [Fact]
        public void AddedRows_AreReadBackByANewContext()
        {
            using (var context = new Dr_Redesign_ConfigurationEntities())
            {
                // Each query is turned into a list first, so sorting, Single and the formatting
                // run in memory and the store only scans the table.
                Assert.Equal(new[] { "1 Portal", "2 Admin" }, context.Applications.ToList().OrderBy(application => application.id).Select(application => application.id + " " + application.name));
                var home = context.Navigations.ToList().Single(navigation => navigation.DiplayName == "Home");
                // Boxed values compare with Equals, so 1 and 3 pass only if ApplicationId and
                // Order hold int values.
                Assert.Equal(new object[] { "/home", 1, 3, "^/home", false }, new object[] { home.Path, home.ApplicationId, home.Order, home.Pattern, home.IsVisible });
                var dashboard = context.FullWidthUrls.ToList().Single(url => url.Id == 1);
                Assert.Equal(new object[] { "/dashboard", 1, "/content/dashboard", true }, new object[] { dashboard.Url, dashboard.ApplicationId, dashboard.ContentUrl, dashboard.IsIFrame });
                Assert.Equal(2, context.ComponentFilters.ToList().Count);
            }
        }

        [Fact]
        public void RelatedRows_LoadLazily()
        {
            using (var context = new Dr_Redesign_ConfigurationEntities())
            {
                var portal = context.Applications.ToList().Single(application => application.name == "Portal");
                // The collections load on first access, which is why every access stays inside the
                // using block while the context is open.
                Assert.Equal(new[] { "Home", "Reports" }, portal.Navigations.Select(navigation => navigation.DiplayName).OrderBy(name => name));
                Assert.Equal(new[] { 1, 2 }, portal.FullWidthUrls.Select(url => url.Id).OrderBy(id => id));
                Assert.Equal("Admin", context.Navigations.ToList().Single(navigation => navigation.DiplayName == "Users").Application.name);
                Assert.Equal("Admin", context.FullWidthUrls.ToList().Single(url => url.Id == 3).Application.name);
            }
        }
    }
}

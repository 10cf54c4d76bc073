/*
 * Contract for reading configuration: navigation items and full-width URL entries scoped to an
 * application name, plus the unscoped list of component filters.
 */
using EVVEVAN.Redesign.Configuration.Repository.Model;
using System.Collections.Generic;

namespace EVVEVAN.Redesign.Configuration.Repository.Contract
{
    public interface IConfigurationRepository
    {
        IEnumerable<NavigationItem> GetNavigationItems(string applicationName);
        IEnumerable<FullWidthEntity> GetFullWidthUrls(string applicationName);
        IEnumerable<CodeComponentFilterEntity> GetCodeComponentFilters();
    }
}

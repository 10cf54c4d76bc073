/*
 * Takes an application name from the first argument and, through one ConfigurationRepository,
 * prints that application's navigation items and full-width URLs, then the code component filters,
 * which take no name. A missing or empty name makes the first query throw ArgumentNullException;
 * its message is printed and the program returns 1, otherwise 0.
 */
using System;
using System.Collections.Generic;
using EVVEVAN.Redesign.Configuration.Repository;
using EVVEVAN.Redesign.Configuration.Repository.Model;

namespace ConfigurationExample
{
    /// <summary>
    /// Prints an application's navigation items and full-width URLs, then every code component filter.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var repository = new ConfigurationRepository();
            // With no argument the name is null, which the repository rejects below; names match
            // in any case, so "portal" selects Portal's rows.
            var applicationName = args.Length > 0 ? args[0] : null;
            IEnumerable<NavigationItem> navigationItems;
            try
            {
                // The tests assert that this call itself throws, not the later enumeration, so
                // only this call needs the try, and the later calls run only with a name it
                // accepted.
                navigationItems = repository.GetNavigationItems(applicationName);
            }
            catch (ArgumentNullException exception)
            {
                Console.WriteLine(exception.Message);
                return 1;
            }

            Console.WriteLine("Navigation items of {0}:", applicationName);
            foreach (var item in navigationItems)
                Console.WriteLine("  {0} | {1} | {2} | order {3} | visible {4}", item.DisplayName, item.Path, item.Pattern, item.Order, item.IsVisible);

            Console.WriteLine("Full-width URLs of {0}:", applicationName);
            foreach (var url in repository.GetFullWidthUrls(applicationName))
                Console.WriteLine("  {0} | {1} | iframe {2}", url.Url, url.Content, url.IsIFrame);

            Console.WriteLine("Code component filters:");
            foreach (var filter in repository.GetCodeComponentFilters())
                Console.WriteLine("  {0} | {1}", filter.FilterName, filter.FilterUrl);
            return 0;
        }
    }
}

/*
 * Reads configuration rows through an Entity Framework object context and converts them into plain
 * model objects. Each public method opens its own context, runs one query, maps every row with a
 * private helper, and turns the result into a list before the context is disposed. Because of
 * this, callers never receive live entities or deferred queries. Navigation and full-width queries
 * match the application name without regard to case. Component filters are returned for all
 * applications.
 */
using EVVEVAN.Redesign.Configuration.Repository.Contract;
using System;
using System.Data;
using System.Linq;
using EVVEVAN.Redesign.Configuration.Repository.Model;
using System.Collections.Generic;

namespace EVVEVAN.Redesign.Configuration.Repository
{
    public class ConfigurationRepository : IConfigurationRepository
    {
        public IEnumerable<NavigationItem> GetNavigationItems(string applicationName)
        {
            // An empty name is rejected here, not only a null one, even though the exception type
            // names null.
            if (string.IsNullOrEmpty(applicationName))
                throw new ArgumentNullException("applicationName", "applicationName cannot be null or empty");

            // The ToList call inside the using block forces the query to run before the context is
            // disposed; a deferred query would fail once disposed.
            using (var context = new Dr_Redesign_ConfigurationEntities())
            {
                // AsEnumerable moves the mapping step into memory, since the mapper cannot be
                // translated to SQL. ToLower on both sides makes "Portal" match a stored "portal".
                return (from navigation in context.Navigations.Include("Application")
                                       where navigation.Application.name.ToLower() == applicationName.ToLower()                                      
                                       select navigation).AsEnumerable().Select(navigation => MapEntityToNavigationItem(navigation)).ToList();
            }
             
        }

        /// <summary>
        /// Empty stored values get defaults. For example, a row with null Order and null IsVisible
        /// becomes Order 0 and IsVisible true.
        /// </summary>
        private NavigationItem MapEntityToNavigationItem(Navigation navigation)
        {
            if (navigation == null)
            {
                throw new ArgumentNullException();
            }

            return new NavigationItem()
            {
                DisplayName = navigation.DiplayName,
                Path = navigation.Path,
                Pattern = navigation.Pattern,
                Order = navigation.Order ?? 0,
                IsVisible = navigation.IsVisible ?? true
            };
        }

        public IEnumerable<FullWidthEntity> GetFullWidthUrls(string applicationName)
        {
            using (var context = new Dr_Redesign_ConfigurationEntities())
            {
                return (from fullWidthUrl in context.FullWidthUrls.Include("Application")
                        where fullWidthUrl.Application.name.ToLower() == applicationName.ToLower()
                        select fullWidthUrl).AsEnumerable().Select(url => MapEntityToFullWidthEntity(url)).ToList();
            }
        }

        private static FullWidthEntity MapEntityToFullWidthEntity(FullWidthUrl url)
        {
            if (url == null)
                throw new ArgumentNullException("url", "url cannot be null or empty!");

            // GetValueOrDefault turns a null IsIFrame into false.
            return new FullWidthEntity()
            {
                Url = url.Url,
                Content = url.ContentUrl,
                IsIFrame = url.IsIFrame.GetValueOrDefault()
            };
        }

        public IEnumerable<CodeComponentFilterEntity> GetCodeComponentFilters()
        {
            using (var context = new Dr_Redesign_ConfigurationEntities())
            {
                // No filter is applied, so every stored component filter is returned.
                return context.ComponentFilters.AsEnumerable().Select(filter => MapEntityToCodeComponentFilterEntity(filter)).ToList();
            }
        }

        private static CodeComponentFilterEntity MapEntityToCodeComponentFilterEntity(ComponentFilter filter)
        {
            if (filter == null)
                throw new ArgumentNullException("filter", "filter cannot be null or empty!");

            return new CodeComponentFilterEntity()
               {
                  FilterName = filter.FilterName,
                  FilterUrl = filter.FilterUrl
               };
        }
    }
}

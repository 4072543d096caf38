/*
 * Builds the server-side usage model from an incoming usage model and tags it with the id of the
 * DTAP chain that contains the model's environment. The chain is found by loading every chain from
 * the environments repository of the current application context on each call.
 */
using System.Linq;

using AM.Reporting.AppUsage.Server.Interfaces;
using AM.Reporting.AppUsage.Types.Common;
using AM.Reporting.AppUsage.Types.Common.Server;
using AutomationMachine.Data;
using AutomationMachine.Data.BusinessObjects.Dependencies;
using AutomationMachine.Data.Domain.Persistence;

namespace AM.Reporting.AppUsage.Server.DataProcessing
{
    public class AppUsageDataProcessor : IAppUsageDataProcessor
    {
        #region Implementation of IAppUsageDataProcessor

        /// <summary>
        /// Process application usage data.
        /// </summary>
        /// <param name="appUsagesModel"></param>
        /// <returns></returns>
        public AppUsageServersideModel ProcessData(AppUsagesModel appUsagesModel)
        {
            // The argument must not be null, because its EnvironmentId is read here; all other
            // data comes from the model's own constructor.
            return new AppUsageServersideModel(appUsagesModel)
            {
                DtapChainId = GetDtapChainIdFromEnvironment(appUsagesModel.EnvironmentId)
            };
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Get the DTAP Chain ID from the environment
        /// </summary>
        /// <param name="environmentId"></param>
        /// <returns></returns>
        private static string GetDtapChainIdFromEnvironment(string environmentId)
        {
            //Retrieve the DTAP chain ID
            var environmentGuid = GuidUtilities.ParseGuid(environmentId);
            // The first chain listing an environment with the parsed id wins; when no chain
            // matches, the empty string is returned instead of null.
            var dtap =
                ApplicationContext.Current.GetContext<IDataManagerContainer>()
                    .GetEnvironmentsRepository()
                    .GetAllDtapChains().FirstOrDefault(d => d.Environments.Any(e => e.Id == environmentGuid));

            // Set to string.empty if null
            return dtap?.Id.ToString() ?? string.Empty;
        }

        #endregion
    }
}

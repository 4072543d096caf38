/*
 * Contract for turning a reported usage model into its server-side form, which carries a
 * DtapChainId.
 */
using AM.Reporting.AppUsage.Types.Common;
using AM.Reporting.AppUsage.Types.Common.Server;

namespace AM.Reporting.AppUsage.Server.Interfaces
{
    public interface IAppUsageDataProcessor
    {
        AppUsageServersideModel ProcessData(AppUsagesModel appUsagesModel);
    }
}

/*
 * Server-side usage model that copies the reported environment id and adds a DtapChainId, which
 * the constructor leaves null.
 */
namespace AM.Reporting.AppUsage.Types.Common.Server
{
    public class AppUsageServersideModel : AppUsagesModel
    {
        /// <summary>
        /// A null model throws NullReferenceException.
        /// </summary>
        public AppUsageServersideModel(AppUsagesModel appUsagesModel)
        {
            EnvironmentId = appUsagesModel.EnvironmentId;
        }

        public string DtapChainId { get; set; }
    }
}

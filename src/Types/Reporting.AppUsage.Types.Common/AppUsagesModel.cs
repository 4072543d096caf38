/*
 * A reported usage model that holds only an environment id, kept as a string.
 */
namespace AM.Reporting.AppUsage.Types.Common
{
    public class AppUsagesModel
    {
        public string EnvironmentId { get; set; }
    }
}

/*
 * Expects ProcessData to return, as a string, the id of the DTAP chain that holds the given
 * environment in the DataManager set as the context, and an empty string for an empty environment
 * id.
 */
#:package xunit.v3@3.2.2
#:project ..
using AM.Reporting.AppUsage.Types.Common;
using AutomationMachine.Data;
using Xunit;

namespace AM.Reporting.AppUsage.Server.DataProcessing
{
    public class AppUsageDataProcessorTests
    {
        [Fact]
        public void ProcessDataGivesTheDtapChainOfTheEnvironment()
        {
            var chainId = Guid.NewGuid();
            var environmentId = Guid.NewGuid();
            // Current is static, so this context is shared with any other code running in the same
            // process.
            ApplicationContext.Current.Context = new DataManager { new() { Id = chainId, Environments = { new() { Id = environmentId } } } };
            var processor = new AppUsageDataProcessor();

            Assert.Equal(chainId.ToString(), processor.ProcessData(new AppUsagesModel { EnvironmentId = environmentId.ToString() }).DtapChainId);
            Assert.Equal("", processor.ProcessData(new AppUsagesModel { EnvironmentId = "" }).DtapChainId);
        }
    }
}

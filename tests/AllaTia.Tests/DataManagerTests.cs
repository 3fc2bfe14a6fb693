using System.Data.SqlClient;
using Xunit;

namespace AllaTia.Tests
{
    public class DataManagerTests
    {
        /// <summary>
        /// Nothing answers the licence server (sqlserver.example): the lookups give null, the
        /// delete false, the insert and the key check throw. The first call waits out the
        /// connection string's 30 s timeout; the rest fail at once.
        /// </summary>
        [Fact]
        public void LicenceCalls_TakeTheirRefusalPaths()
        {
            DataManager dataManager = new DataManager();
            Assert.Null(dataManager.getCustomerInfo("M0001", "S0001"));
            Assert.Null(dataManager.getLicenseInfo("M0001", "S0001"));
            Assert.Null(dataManager.getLicenseList("M0001", "S0001"));
            Assert.Null(dataManager.getCustomerCode("KEY-0001"));
            Assert.False(dataManager.DeleteLicense(1));
            Assert.Throws<SqlException>(() => dataManager.InsertLicense("M0001", "S0001", "PC", "Desktop", "ACT-0001", "KEY-0001"));
            Assert.Throws<SqlException>(() => dataManager.checkLicenseKey("M0001", "S0001", "KEY-0001"));
        }
    }
}

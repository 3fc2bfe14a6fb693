/*
 * Checks DataManager rules that hang on the static Settings: a connection string that is empty or
 * starts with '*' makes CheckConnection false, a ListCount that isn't a number makes
 * GetInformations return null, and an insert against a port with no listener returns false instead
 * of throwing. Each test sets Settings before it constructs its DataManager.
 */
using System;
using Xunit;
using ZenreTec.Caches;
using ZenreTec.Class;

namespace Calrefen.Sql.Tests
{
    public class DataManagerRulesTests : IClassFixture<StandIn>
    {
        readonly StandIn sql;

        public DataManagerRulesTests(StandIn sql)
        {
            this.sql = sql;
        }

        [Theory]
        [InlineData("{0}", true)]
        [InlineData("*{0}", false)]
        [InlineData("", false)]
        public void StarOrEmptyConnectionStringTurnsSqlOff(string connectionString, bool connected)
        {
            // "{0}" yields the server's own string, "*{0}" prefixes it with a star, and "" ignores
            // the argument.
            Settings.Settings_ConnectionString = string.Format(connectionString, sql.ConnectionString);
            Assert.Equal(connected, new DataManager().CheckConnection());
        }

        [Theory]
        [InlineData("abc")]
        [InlineData("")]
        public void ListCountNotANumberListsNothing(string listCount)
        {
            Settings.Settings_ConnectionString = sql.ConnectionString;
            Settings.Settings_ListCount = listCount;
            Assert.Null(new DataManager().GetInformations());
        }

        [Fact]
        public void InsertWhileServerIsDownFailsWithoutThrowing()
        {
            // Nothing listens on the free port, and Connect Timeout=2 keeps the failed open short.
            Settings.Settings_ConnectionString = "Server=127.0.0.1," + Calrefen.Tests.StandInServer.FreePort() + ";Database=CalrefenDB;User ID=calrefen;Password=calrefen;Encrypt=False;Connect Timeout=2";
            // Sets every one of these static Information fields to "X" in one chained assignment.
            Information.Name = Information.Surname = Information.Gender = Information.CountryFullName = Information.NationalityDefault = Information.BirthDate = Information.BirthPlace = Information.IDNumber = Information.DocumentType = Information.DocumentNumber = Information.Issuer = Information.IssuedDate = Information.ValidityDate = Information.Address = Information.PhoneNumber = Information.Profession = Information.MRZData = "X";
            Assert.False(new DataManager().InsertInformations());
        }
    }
}

/*
 * Checks that the three record classes survive a BinaryFormatter round trip and that their
 * non-public instance field names match fixed lists. Each value test builds a record with awkward
 * values: null, empty, space-padded, non-ASCII and non-numeric text in numeric-looking properties.
 * It serializes the record to memory, reads it back and asserts every property. The theory pins
 * field names because BinaryFormatter stores values under field names, so a renamed field would
 * stop stored data from mapping back.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace App.Records.Tests
{
    public class RecordTests
    {
        /// <summary>
        /// Serializes into memory, rewinds to position 0 so Deserialize reads from the start, and
        /// casts the result back to T. Without the rewind, Deserialize would begin at the end of
        /// the stream.
        /// </summary>
        private static T RoundTrip<T>(T record)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, record);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void RecordBundleKeepsEveryValueThroughBinaryFormatter()
        {
            // The mix of inputs shows that the strings come back exactly as given, with no
            // parsing, trimming or normalising.
            var copy = RoundTrip(new RecordBundle
            {
                Primary = "P-01", Height = "12.5", PositionX = "-3", PositionY = "abc",
                OffsetX = null, OffsetY = "", BoundsCode = "BC1", Bound = "B1",
                BoundsCode2 = "BC2", Bound2 = "B2", BoundsCode3 = "BC3", Bound3 = "B3",
                Quality = "high", wuSBRname = "名称", ScaleFactor = "0", ExtraKey = " key ",
                FallbackText = "fallback"
            });

            Assert.Equal("P-01", copy.Primary);
            Assert.Equal("12.5", copy.Height);
            Assert.Equal("-3", copy.PositionX);
            Assert.Equal("abc", copy.PositionY);
            // Null and empty must remain distinct after the round trip.
            Assert.Null(copy.OffsetX);
            Assert.Equal("", copy.OffsetY);
            Assert.Equal("BC1", copy.BoundsCode);
            Assert.Equal("B1", copy.Bound);
            Assert.Equal("BC2", copy.BoundsCode2);
            Assert.Equal("B2", copy.Bound2);
            Assert.Equal("BC3", copy.BoundsCode3);
            Assert.Equal("B3", copy.Bound3);
            Assert.Equal("high", copy.Quality);
            Assert.Equal("名称", copy.wuSBRname);
            Assert.Equal("0", copy.ScaleFactor);
            // Leading and trailing spaces must survive unchanged.
            Assert.Equal(" key ", copy.ExtraKey);
            Assert.Equal("fallback", copy.FallbackText);
        }

        [Fact]
        public void ReportRecordKeepsEveryValueThroughBinaryFormatter()
        {
            // RecordNumber holds a negative number and zyjlReceive holds non-numeric text; both
            // must come back unchanged.
            var copy = RoundTrip(new ReportRecord
            {
                zyjlTime = "2026-12", RecordNumber = "-7", zyjlReceive = "many", EnterpriseType = null,
                zyjlSheng = "省", City = "", District = "地", RegionCode = "110000",
                DomesticCode = "42", OverseasCode = "JP", CountryOrRegion = "3"
            });

            Assert.Equal("2026-12", copy.zyjlTime);
            Assert.Equal("-7", copy.RecordNumber);
            Assert.Equal("many", copy.zyjlReceive);
            Assert.Null(copy.EnterpriseType);
            Assert.Equal("省", copy.zyjlSheng);
            Assert.Equal("", copy.City);
            Assert.Equal("地", copy.District);
            Assert.Equal("110000", copy.RegionCode);
            Assert.Equal("42", copy.DomesticCode);
            Assert.Equal("JP", copy.OverseasCode);
            Assert.Equal("3", copy.CountryOrRegion);
        }

        [Fact]
        public void RegionRecordKeepsEveryValueThroughBinaryFormatter()
        {
            // Latitude holds non-numeric text and Level is null, so neither property can depend on
            // the value being a valid number.
            var copy = RoundTrip(new RegionRecord
            {
                zyjsName = "Port", zyjsType = "sea", Level = null, Location = "",
                RegionCode = "310000", Longitude = "121.47", Latitude = "north",
                zyjsSheng = "Shanghai", City = "市", Country = "CN"
            });

            Assert.Equal("Port", copy.zyjsName);
            Assert.Equal("sea", copy.zyjsType);
            Assert.Null(copy.Level);
            Assert.Equal("", copy.Location);
            Assert.Equal("310000", copy.RegionCode);
            Assert.Equal("121.47", copy.Longitude);
            Assert.Equal("north", copy.Latitude);
            Assert.Equal("Shanghai", copy.zyjsSheng);
            Assert.Equal("市", copy.City);
            Assert.Equal("CN", copy.Country);
        }

        [Theory]
        [InlineData(typeof(RecordBundle), "dJZnumB,dJZnumB2,dJZnumB3,dJZnumBC,dJZnumBC2,dJZnumBC3,dJZnumBJ,dJZnumH,dJZnumQ,dJZnumX,dJZnumXx,dJZnumY,dJZnumYy,hDxndFXKZCS,hDxndJKL,hDxndSCL,sBRname")]
        [InlineData(typeof(ReportRecord), "_city,_countryOrRegion,_district,_domesticCode,_enterpriseType,_overseasCode,_recordNumber,_regionCode,_zyjlReceive,_zyjlSheng,_zyjlTime")]
        [InlineData(typeof(RegionRecord), "zyjsdi,zyjsdqDM,zyjsGJDQ,zyjsjN,zyjsjsl,zyjsjW,zyjsname,zyjssheng,zyjsshi,zyjstype")]
        public void StoredFieldNamesStayAsSavedDataExpects(Type type, string fields)
        {
            // Collects the names of the type's non-public instance fields. Any added, removed or
            // renamed field makes the two lists differ and fails the test.
            var names = type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Select(f => f.Name).OrderBy(n => n, StringComparer.Ordinal);

            // Both sides are sorted ordinally, so declaration order does not matter. The
            // comparison is still exact and case-sensitive, so a field renamed only in letter case
            // fails.
            Assert.Equal(fields.Split(',').OrderBy(n => n, StringComparer.Ordinal), names);
        }
    }
}

/*
 * Checks the YACLAP argument parser. Slash-prefixed name:value pairs and bare flags become
 * parameters. Other arguments are collected as non-parameters. An @file argument has its lines
 * read in as further arguments at the place where it stood.
 */
using System.IO;
using Xunit;
using YACLAP;

namespace Ixrorio.Tests
{
    public class ArgParserTests
    {
        [Fact]
        public void PairsAreParsedAndTheLastRepeatedValueWins()
        {
            // /view appears twice and the later Fern is kept. /debug has no colon, so it exists
            // with an empty value. map.rtnl has no slash, so it becomes a non-parameter.
            var p = new ArgParser(new[] { "/view:Text", "map.rtnl", "/view:Fern", "/debug" });
            Assert.Equal("Fern", p["view"].Value);
            Assert.True(p.Exists("debug"));
            Assert.Equal("", p["debug"].Value);
            Assert.False(p.Exists("map.rtnl"));
            Assert.Equal(new[] { "map.rtnl" }, new System.Collections.Generic.List<string>(System.Linq.Enumerable.Cast<string>(p.NonParameters)));
        }

        [Fact]
        public void AnArgumentFileIsExpandedInPlaceAndAMissingOneIsSkipped()
        {
            string f = Path.GetTempFileName();
            // The file mixes CRLF and LF line endings. Its line without a slash does not become a
            // parameter.
            File.WriteAllText(f, "/b:2\r\nnot a parameter\r\n/c:3\n");
            var p = new ArgParser(new[] { "/a:1", "@" + f, "@" + f + ".missing", "/c:4" });
            File.Delete(f);
            // The file's b and c are placed between a and the rest. The later /c:4 replaces c's
            // value but c keeps its index 2, and the missing @file adds nothing and raises no
            // error.
            Assert.Equal(new[] { "a", "b", "c" }, new[] { p[0].Variable, p[1].Variable, p[2].Variable });
            Assert.Equal("4", p["c"].Value);
            Assert.False(p.Exists("not a parameter"));
        }
    }
}

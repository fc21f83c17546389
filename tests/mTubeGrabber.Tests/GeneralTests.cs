/*
 * Checks two static helpers of General: resource lookup by the current culture file, and removal
 * of characters not allowed in file names.
 */
using Xunit;

namespace mTubeGrabber.Tests
{
    public class GeneralTests
    {
        public GeneralTests()
        {
            Isolation.Reset();
        }

        [Fact]
        public void ReadResourceValueFollowsTheCultureAndGivesEmptyForAnUnknownOne()
        {
            General.CultureFile = "fr";
            Assert.Equal("Fichier", General.ReadResourceValue("miFile"));
            General.CultureFile = "es";
            Assert.Equal("Archivo", General.ReadResourceValue("miFile"));
            // An unknown culture gives an empty string instead of an exception.
            General.CultureFile = "xx";
            Assert.Equal("", General.ReadResourceValue("miFile"));
        }

        [Fact]
        public void RemoveIllegalCharactersKeepsEverythingElse()
        {
            // The characters '/', ':', '?', '\', '*', '"', '<', '>' and '|' are dropped; letters,
            // spaces and dots stay.
            Assert.Equal("AB C. d", General.RemoveIllegalCharacters("A/B: C?. \\d*\"<>|"));
        }
    }
}

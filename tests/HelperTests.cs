/*
 * Checks that word lookup returns stored words for known keys and the key itself for an unknown
 * one, and that the extracted icon begins with the expected four header bytes.
 */
using System.IO;
using Xunit;

namespace Tests
{
    public class HelperTests
    {
        [Fact]
        public void getWordsReturnsTheStoredWordOrTheKey()
        {
            Assert.Equal("Settings", Helper.Helper.getWords("116"));
            Assert.Equal("Save path", Helper.Helper.getWords("180"));
            Assert.Equal("Default save path:", Helper.Helper.getWords("181"));
            Assert.Equal("999", Helper.Helper.getWords("999"));
        }

        [Fact]
        public void ExtractIconWritesAnIconFile()
        {
            // The separator is needed because ExtractIcon joins dir and "icon.ico" by plain
            // concatenation.
            string dir = Directory.CreateTempSubdirectory().FullName + Path.DirectorySeparatorChar;

            Helper.Helper.ExtractIcon("REB", dir, 4);

            byte[] header = File.ReadAllBytes(dir + "icon.ico")[..4];
            Assert.Equal(new byte[] { 0, 0, 1, 0 }, header);
        }
    }
}

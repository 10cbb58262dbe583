/*
 * Checks PDN_Resources against the embedded images: finding a file by folder and name or by one
 * dotted path, taking a region's language pack before the plain file, and listing full resource
 * names under a path.
 */
using Xunit;

namespace ResourcesSELDAVEX.Tests
{
    public class PDN_ResourcesTests
    {
        private const string plainLogo = "ResourcesSELDAVEX.Images.Logo.png";
        private const string germanLogo = "ResourcesSELDAVEX.Images.LanguagePacks.DE.Logo.png";
        // Byte lengths of the 1x1 and 2x2 placeholder PNGs under Images/.
        private const long plainLength = 69;
        private const long germanLength = 71;

        [Fact]
        public void ReadsFileByFolderAndName()
        {
            Assert.Equal(plainLength, PDN_Resources.GetImageStream("Images", "Logo.png").Length);
            // A single argument that joins the folder and the file with a dot finds the same
            // resource.
            Assert.Equal(plainLength, PDN_Resources.GetImageStream("Images.Logo.png").Length);
            Assert.Null(PDN_Resources.GetImageStream("Images", "Missing.png"));
        }

        [Fact]
        public void RegionPackWinsElsePlainFile()
        {
            Assert.Equal(germanLength, PDN_Resources.GetImageStream("Images", "Logo.png", "DE").Length);
            // Regions with no file under LanguagePacks get the plain logo.
            Assert.Equal(plainLength, PDN_Resources.GetImageStream("Images", "Logo.png", "EN").Length);
            Assert.Equal(plainLength, PDN_Resources.GetImageStream("Images", "Logo.png", "FR").Length);
        }

        [Fact]
        public void ListsEmbeddedNamesUnderPath()
        {
            var all = PDN_Resources.GetAllFileNames("images");
            // Exactly two names are expected, so the listing also includes names in subfolders
            // such as LanguagePacks, and the lowercase folder name still matches.
            Assert.Equal(2, all.Count);
            Assert.Contains(plainLogo, all);
            Assert.Contains(germanLogo, all);
            Assert.Equal(new[] { germanLogo }, PDN_Resources.GetAllFileNames("Images.LanguagePacks"));
        }
    }
}

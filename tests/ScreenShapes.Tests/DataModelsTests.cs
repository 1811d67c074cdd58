using System.Collections.Generic;
using ApplicationWrapper;
using Xunit;

namespace GarmeDor.ScreenShapes.Tests
{
    public class DataModelsTests
    {
        [Fact]
        public void FilterListsItsPixelFormatsCommaSeparated()
        {
            AppFilter filter = new AppFilter();
            filter.SupportedPixelFormats = new List<string> { "8bpp", "24bpp", "32bpp" };

            Assert.Equal("8bpp,24bpp,32bpp", filter.SupportedPixelFormatsAsString);
        }
    }
}

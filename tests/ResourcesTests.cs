/*
 * Checks that the embedded page parts load. The header must carry the `%TITLE%`, `%DESCRIPTION%`
 * and `%STYLESHEET%` tokens that get replaced later, and the icon bitmap must be 16 by 16.
 */
using System.Drawing;
using CoDocker.Properties;
using Xunit;

namespace CoDocker.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void PageTemplatesAndImageLoad()
        {
            string header = Resources.HTMLHeader;
            Assert.StartsWith("<HEAD>", header);
            Assert.Contains("<TITLE>%TITLE%</TITLE>", header);
            Assert.Contains("content=\"%DESCRIPTION%\"", header);
            Assert.Contains("HREF=\"%STYLESHEET%\"", header);
            Assert.Contains("CHARSET=iso-8859-1", header);
            Assert.StartsWith("<BODY>", Resources.HTMLBodyStart);
            Assert.StartsWith("</BODY>", Resources.HTMLBodyEnd);

            Bitmap image = Resources.CoDocker;
            Assert.Equal(new Size(16, 16), image.Size);
        }
    }
}

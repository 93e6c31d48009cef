/*
 * Checks that a known figure name returns an image and an unknown name returns null.
 */
using ImagensBulario;
using Xunit;

namespace Tests.ImagensBulario
{
    public class ImagesTests
    {
        [Fact]
        public void GetImage_returns_the_named_figure_and_null_for_an_unknown_name()
        {
            Assert.NotNull(Images.GetImage("Fig1"));
            Assert.Null(Images.GetImage("NaoExiste"));
        }
    }
}

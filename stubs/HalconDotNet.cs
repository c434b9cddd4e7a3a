// A stand-in for the HALCON library, which is not to be had here: an HObject only carries an image.
namespace HalconDotNet;

public class HObject(Image image)
{
    public Image Image { get; } = image;
}

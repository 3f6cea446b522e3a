// Stand-in for MVTec HALCON's .NET library (HalconDotNet): commercial, it needs its native runtime and a licence.
// Only HObject, HALCON's iconic object, which MyVision's pages just pass on.
namespace HalconDotNet
{
    public class HObject
    {
    }
}

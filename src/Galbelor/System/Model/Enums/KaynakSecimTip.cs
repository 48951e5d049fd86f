/*
 * Four explicit values, 0 through 3, so stored numbers stay fixed.
 */
namespace Galbelor.System.Model.Enums
{
    public enum KaynakSecimTip
    {
        Ilk = 0,
        Toplam = 1,
        Sayi = 2,
        Property = 3

    }

}

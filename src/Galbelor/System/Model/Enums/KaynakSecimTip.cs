namespace Galbelor.System.Model.Enums
{
    public enum KaynakSecimTip
    {
        /// <summary>
        /// Values are explicit, so reordering keeps stored numbers stable.
        /// </summary>
        Ilk = 0,
        Toplam = 1,
        Sayi = 2,
        Property = 3

    }

}

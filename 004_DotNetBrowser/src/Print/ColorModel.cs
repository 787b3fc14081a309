/*
 * Names printer color modes, from generic ones such as Gray and Rgb to printer-specific option
 * values, numbered from 1, so 0 matches none.
 */
namespace DotNetBrowser.Print
{
    public enum ColorModel
    {
        Unknown = 1,
        Gray,
        Color,
        Cmyk,
        Cmy,
        Kcmy,
        CmyPlusK,
        Black,
        Grayscale,
        Rgb,
        Rgb16,
        Rgba,
        /// <summary>
        /// From here on, each group of two or three names spells out one printer option and its
        /// values, as ColorModeColor and ColorModeMonochrome do.
        /// </summary>
        ColorModeColor,
        ColorModeMonochrome,
        HpColorColor,
        HpColorBlack,
        PrintoutModeNormal,
        PrintoutModeNormalGray,
        ProcessColorModelCmyk,
        ProcessColorModelGreyscale,
        ProcessColorModelRgb,
        BrotherCupsColor,
        BrotherCupsMono,
        BrotherBrScript3Color,
        BrotherBrScript3Black,
        EpsonInkColor,
        EpsonInkMono,
        SharpArcModeCmColor,
        SharpArcModeCmBw,
        XeroxXrxColorAutomatic,
        XeroxXrxColorBw,
        CanonCnColorModeColor,
        CanonCnColorModeMono,
        CanonCnijGrayScaleOne,
        CanonCnijGrayScaleZero,
        KonicaMinoltaSelectColorColor,
        KonicaMinoltaSelectColorGrayscale,
        OkiOkControlColor,
        OkiOkControlGray,
        XeroxXrOutputControlPrintAsColor,
        XeroxXrOutputControlPrintAsGrayscale,
        HpPjlColorAsGrayNo,
        /// <summary>
        /// Implicit numbering makes this last member 43; adding members here at the end keeps every
        /// earlier value.
        /// </summary>
        HpPjlColorAsGrayYes
    }
}

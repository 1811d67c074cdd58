/*
 * Applies image filters to Bitmaps. Most filters wrap AForge.NET classes, and a few come from
 * ZRLabs.Yael.BasicFilters. FilterImage is the main path and runs in three stages. When PrimaryA
 * or ActiveLicenseKey in the contexts is empty, it first copies the image and shrinks the copy to
 * about 150 pixels on its longer side. It then converts the pixel format to one the IFPFilter
 * lists as supported, and finally dispatches on the filter's GUID to one of the Call...Filtering
 * wrappers. Coefficients, thresholds and captions are read from the AppCurrentContext singleton,
 * so results depend on its state at call time. The helpers near the end translate between
 * PixelFormat values and the short names, such as "24BPP", that filter definitions use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using ZRLabs.Yael.BasicFilters;
using AForge;
using AForge.Imaging;
using AForge.Math;
using AForge.Imaging.Filters;
using AForge.Imaging.Textures;
using AForge.Math.Random;
using System.Drawing.Imaging;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.WindowsNudger.Operations
{
    /// <summary>
    /// Holds no fields of its own. The error field set in CreateSystemFilters is inherited from
    /// AppGeneralOperations, so each method depends only on its arguments, that inherited field and
    /// the context singletons.
    /// </summary>
    public class AppFilterOperations : AppGeneralOperations
    {
        /// <summary>
        /// Does nothing beyond running the base constructor, so an instance can be created just for
        /// one call.
        /// </summary>
        public AppFilterOperations()
            : base()
        {
        }

        /// <summary>
        /// Applies AForge's default Blur and returns the new bitmap that Apply creates. Reassigning
        /// bmp only changes the local reference, so the caller's bitmap object is not replaced.
        /// </summary>
        public Bitmap FilterBlur(Bitmap bmp)
        {
            Blur blur = new Blur();
            bmp = blur.Apply(bmp);
            return bmp;
        }

        /// <summary>
        /// Builds a Grayscale filter from the context's red, green and blue coefficients, each
        /// divided by 10000 as they are everywhere in this class. Unlike CallGrayScaleFiltering, it
        /// offers no preset weights and no per-call override.
        /// </summary>
        public Bitmap FilterGrayScale(Bitmap image)
        {
            double red, green, blue;
            red = AppCurrentContext.GetInstance().RedCoeficient8BPP / 10000;
            green = AppCurrentContext.GetInstance().GreenCoeficient8BPP / 10000;
            blue = AppCurrentContext.GetInstance().BlueCoeficient8BPP / 10000;
            Grayscale grayscale = new Grayscale(red,green,blue);
            image = grayscale.Apply(image);
            return image;
        }

        #region FilterFunctionality
        /// <summary>
        /// Returns a new list filled by AppCreateSystemFilters, or null if building it throws. A
        /// null result means failure, so callers must test for null and read the inherited error
        /// field rather than expect an empty list.
        /// </summary>
        public List<IFPFilter> CreateSystemFilters()
        {
            // Created before the try so that the builder fills a list this method owns. If the
            // builder throws partway through, the partly filled list is simply dropped.
            List<IFPFilter> systemFilterList = new List<IFPFilter>();
            try
            {
                AppCreateSystemFilters acsf = new AppCreateSystemFilters();
                acsf.CreateAndAddSystemFiltersToList(systemFilterList);
            }
            catch (Exception ex)
            {
                // Records the failure with the exception's stack trace and message joined by a
                // space, using the GUI error code, details and text constants. It then returns
                // null, so nothing partial reaches the caller.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CREATE_SYSTEM_FILTERS, AppDefs.ERROR_GUI_COULD_NOT_CREATE_SYSTEM_FILTERS_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_CREATE_SYSTEM_FILTERS_TEXT);
                return null;
            }
            return systemFilterList;
        }

        /// <summary>
        /// Searches only the context's SystemFilterList, so whatever that list holds at call time
        /// decides the result. A null list gives null.
        /// </summary>
        public IFPFilter FindFilterByGuidInUserAndSystemLists(string guid)
        {
            IFPFilter filter = FindFilterByGuid(AppCurrentContext.GetInstance().SystemFilterList, guid);
            return filter;
        }

        /// <summary>
        /// Linear search that returns the first filter whose FilterGuid equals guid, ignoring case
        /// through ToUpper on both sides. With duplicate GUIDs the earliest entry wins. A null list
        /// or no match returns null. A null guid, or an entry with a null FilterGuid reached before
        /// a match, throws NullReferenceException once the loop reaches that entry.
        /// </summary>
        public IFPFilter FindFilterByGuid(List<IFPFilter> filterList, string guid)
        {
            IFPFilter filter = null;
            if (filterList != null)
            {
                foreach (IFPFilter forFilter in filterList)
                {
                    if (forFilter.FilterGuid.ToUpper().Equals(guid.ToUpper()))
                    {
                        filter = forFilter;
                        break;
                    }
                }//foreach (IFPFilter forFilter in filterList)

            }//if (filterList != null)

            return filter;
        }//public IFPFilter FindFilterByGuid(List<IFPFilter> filterList, string guid)

        /// <summary>
        /// Runs one filter over one image. First it optionally downscales the image, then it
        /// adjusts the pixel format from filter.SupportedPixelFormats and
        /// filter.ConvertToThisPixelFormat, and finally it dispatches system filters by GUID.
        /// errorReporting is set to null before any return. Non-system filters get only the first
        /// two stages, and images in certain unusual formats come back after the first stage.
        /// </summary>
        public Bitmap FilterImage(IFPFilter filter, Bitmap imageParam, object extraParam, out AppError errorReporting)
        {
            // image starts as the caller's own bitmap. Later steps reassign it rather than write
            // into it, so when no copy or conversion happens, the caller's object can be what
            // comes back.
            Bitmap image = imageParam;
            // Blank bitmap with the caller's original size and format, taken before any downscale.
            // A system filter whose GUID matches no branch below returns this blank bitmap
            // unchanged.
            Bitmap imageToApplyFilterOnIt = new Bitmap(image.Width, image.Height, image.PixelFormat);

            // When either context value is an empty string, the rest of the method works on a
            // shrunken copy. Otherwise it works on the caller's image at full size.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                // Copying first keeps the caller's bitmap out of the resize. The Bitmap(Image)
                // constructor also yields a 32bpp ARGB bitmap, so in this path the format checks
                // below always see "32BPP".
                image = new Bitmap(imageParam);

                bool reSizeX = false;
                bool reSizeY = false;
                // Only images larger than 150 on at least one side are scaled. The two tests below
                // are complementary, so exactly one flag is set. A 150x150 or smaller image keeps
                // its size but is still the 32bpp copy.
                if (image.Width > 150 || image.Height > 150)
                {
                    //Resize with keeping aspect ratio
                    if (image.Width >= image.Height)
                    {
                        // Width is the longer side, or both sides are equal, so the scale is keyed
                        // on width.
                        reSizeX = true;
                    }//if (image.Width >= image.Height)
                    if (image.Width < image.Height)
                    {
                        reSizeY = true;
                    }//if (image.Width < image.Height)
                }//if (image.Width > 150 || image.Height > 150)

                // rate is a whole percentage, 15000 / width, truncated by integer division. For
                // example, 600x400 gives rate 25 and a 150x100 result. 700x500 gives rate 21 and a
                // 147x105 result, so truncation can leave the long side a few pixels under 150.
                if (reSizeX)
                {
                    int rate = 15000 / image.Width;
                    int width = image.Width * rate / 100;
                    int height = image.Height * rate / 100;
                    // new Bitmap(Image, width, height) draws the copy at the new size into a fresh
                    // bitmap, which keeps the aspect ratio because both sides use the same rate.
                    image = new Bitmap(image, width, height);
                }//if (reSizeX)

                // Same percentage scaling keyed on height for portrait images. For example,
                // 300x900 gives rate 16 (15000 / 900 truncated) and a 48x144 result.
                if (reSizeY)
                {
                    int rate = 15000 / image.Height;
                    int width = image.Width * rate / 100;
                    int height = image.Height * rate / 100;
                    image = new Bitmap(image, width, height);
                }//if (reSizeY)

            }//if (no active license)

            // Assigned here, before any return, so every exit path below leaves the out parameter
            // null, including the early return for unusual formats.
            errorReporting = null;
            // Short name of the image's current format, such as "24BPP". Each name the filter
            // supports is upper-cased before the comparison, so the filter's list may use any
            // letter case.
            string pixelFormat = this.TranslatePixelFormatToBPPString(image);
            bool bppMatched = false;
            foreach (string bpp in filter.SupportedPixelFormats)
            {
                if (bpp.ToUpper().Equals(pixelFormat))
                {
                    bppMatched = true;
                    break;
                }//if (bpp.ToUpper().Equals(pixelFormat))
            }//foreach (string bpp in filter.SupportedPixelFormats)

            // The current format is not one the filter lists. The image is either returned as is,
            // for the formats tested next, or converted to filter.ConvertToThisPixelFormat.
            if(!bppMatched)
            {
                // Images in these formats are returned with no conversion and no filtering:
                // 16-bit, 48-bit and 64-bit formats, 1bpp indexed, 32bpp RGB, the premultiplied
                // formats and the flag-like values. Format8bppIndexed, Format4bppIndexed,
                // Format24bppRgb and Format32bppArgb are not in this list and go on to conversion.
                if(image.PixelFormat==PixelFormat.Alpha || image.PixelFormat==PixelFormat.Canonical || image.PixelFormat==PixelFormat.Undefined
                    || image.PixelFormat==PixelFormat.Extended || image.PixelFormat==PixelFormat.Format16bppArgb1555
                    || image.PixelFormat==PixelFormat.Format16bppGrayScale || image.PixelFormat==PixelFormat.Format16bppRgb555
                    || image.PixelFormat==PixelFormat.Format16bppRgb565 || image.PixelFormat==PixelFormat.Format1bppIndexed
                    || image.PixelFormat==PixelFormat.Format32bppRgb || image.PixelFormat==PixelFormat.Format32bppPArgb || image.PixelFormat==PixelFormat.Format48bppRgb
                    || image.PixelFormat==PixelFormat.Format64bppArgb || image.PixelFormat==PixelFormat.Format64bppPArgb
                    || image.PixelFormat==PixelFormat.Gdi || image.PixelFormat==PixelFormat.Indexed || image.PixelFormat==PixelFormat.Max
                    || image.PixelFormat==PixelFormat.PAlpha || image.PixelFormat==PixelFormat.Undefined)
                {
                    return image;
                }//if(image.PixelFormat==PixelFormat.Alpha || image.PixelFormat==PixelFormat.Undefined...

                // ConvertToThisPixelFormat is compared case-sensitively, unlike the
                // supported-format names above. A target of "8BPP" uses whichever 8-bit conversion
                // method the context selects.
                if (filter.ConvertToThisPixelFormat.Equals("8BPP"))
                {
                    image = ConvertTo8BppAccordingToMethod(AppCurrentContext.GetInstance().MethodsForImageConversionTo8BPP, image);
                    
                }//if (filter.ConvertToThisPixelFormat.Equals("8BPP"))
                else
                {
                    // The translated format is used only by the 24BPP branch. For "32BPP" it would
                    // be Format32bppArgb, but that branch copies the image instead of calling the
                    // converter.
                    PixelFormat formatForConvert = TranslateBPPStringToPixelFormat(filter.ConvertToThisPixelFormat);
                    // Targets other than 8BPP, 32BPP and 24BPP match none of these branches. In
                    // that case the image stays in its current format and goes on to be filtered
                    // as it is.
                    if (filter.ConvertToThisPixelFormat.Equals("32BPP"))
                    {
                        // The Bitmap(Image) copy produces 32bpp ARGB, which is how this class
                        // moves an image to 32 bits.
                        image = new Bitmap(image);
                    }//if (filter.ConvertToThisPixelFormat.Equals("32BPP"))
                    if (filter.ConvertToThisPixelFormat.Equals("24BPP"))
                    {
                        // Copy first, so the alpha scan and format conversion below never run on
                        // the caller's bitmap.
                        image = new Bitmap(image);
                        // Alpha presence has to be read before converting, because the 24bpp
                        // result has no alpha channel left to read it from.
                        int[,] alphaValues = AppImageConvertorOperations.GetAlphaPresenceAsArray(image);
                        image = AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(image, formatForConvert);
                        // Pixels recorded as transparent are painted white in the 24bpp result, so
                        // transparent regions come out white.
                        image = AppImageConvertorOperations.ReplaceAlphaPresenceWithColor(image, alphaValues, Color.White);
                    }//if (filter.ConvertToThisPixelFormat.Equals("24BPP"))
                }//else

            }//if(!bppMatched)
            else
            {
                // The format is supported as it is. However, when it is 8BPP and the context asks
                // for CONVERT_TO_24BPP_THEN_TO_8BPP, the image is copied and flattened to 24bpp
                // with transparent pixels made white. It is then converted back with the context's
                // 8-bit method.
                if (pixelFormat.Equals("8BPP") && AppCurrentContext.GetInstance().ConvertTo8BPPPixelFormatState == ApplicationGeneral.AppDefs.CONVERT_TO_8BPP_PIXEL_FORMAT_STATE.CONVERT_TO_24BPP_THEN_TO_8BPP_PIXEL_FORMAT)
                {
                    image = new Bitmap(image);//create a copy
                    // Same order as the 24BPP branch above: alpha is captured before the
                    // conversion removes it, then replaced with white after.
                    int[,] alphaValues = AppImageConvertorOperations.GetAlphaPresenceAsArray(image);
                    image = AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(image, PixelFormat.Format24bppRgb);

                    image = AppImageConvertorOperations.ReplaceAlphaPresenceWithColor(image, alphaValues, Color.White);
                    // ConvertTo8BppAccordingToMethod changes the image only for the
                    // AForge_GrayScale method. With any other method, the image stays 24bpp here
                    // and the filter receives it in that format.
                    image = ConvertTo8BppAccordingToMethod(AppCurrentContext.GetInstance().MethodsForImageConversionTo8BPP, image);

                }//if (pixelFormat.Equals("8BPP") && ...PERFORM)

            }//else

            // Only system filters are dispatched here; any other FilterType skips this block. Each
            // branch upper-cases both GUIDs before comparing them, and the first matching branch
            // wins.
            if (filter.FilterType == AppDefs.FILTER_TYPE_SYSTEM_FILTER)
            {
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_INVERT_GUID.ToUpper()))
                {
                    // Invert, Sobel and Sepia use the three wrappers that take only the image.
                    // Every other wrapper is passed null for its extra parameter unless noted.
                    imageToApplyFilterOnIt = this.CallInvertFilter(image);
                }//if (filter.FilterName.Equals(AppDefs.FILTER_NAME_INVERT))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SOBEL_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallSobelEdgeDetectorFilter(image);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_SOBEL.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SEPIA_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallSepiaFilter(image);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_SEPIA.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALE_GUID.ToUpper()))
                {
                    // The four grayscale GUIDs share one method and differ only in GRAYSCALE_TYPE.
                    // The type chooses the red, green and blue weights: the context's weights for
                    // the system type, or one of three fixed presets.
                    imageToApplyFilterOnIt = this.CallGrayScaleFiltering(image, null, AppDefs.GRAYSCALE_TYPE.GRAYSCALE_SYSTEM);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALEBT709_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallGrayScaleFiltering(image, null, AppDefs.GRAYSCALE_TYPE.GRAYSCALE_BT709);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALEBT709_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALERMY_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallGrayScaleFiltering(image, null, AppDefs.GRAYSCALE_TYPE.GRAYSCALE_RMY);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALERMY_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALEY_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallGrayScaleFiltering(image, null, AppDefs.GRAYSCALE_TYPE.GRAYSCALE_Y);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALEY_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALETORGB_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallGrayScaleToRGBFiltering(image, null);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALETORGB_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_HISTOGRAM_EQUALIZATION_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallHistogramEqualizationFiltering(image, null);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_HISTOGRAM_EQUALIZATION_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATE_CHANNELS_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallRotateChannelsFiltering(image, null);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATE_CHANNELS_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATE_CHANNELS_TWICE_GUID.ToUpper()))
                {
                    // Rotates the channels twice, feeding the first result into the second call,
                    // so each colour moves two places instead of one.
                    imageToApplyFilterOnIt = this.CallRotateChannelsFiltering(image, null);
                    imageToApplyFilterOnIt = this.CallRotateChannelsFiltering(imageToApplyFilterOnIt, null);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATE_CHANNELS_TWICE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CONTRAST_STRETCH_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallContrastStretchFiltering(image, null);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_CONTRAST_STRETCH_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CANNY_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallCannyEdgeDetectorFiltering(image, null);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_CANNY_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_DIFFERENCE_EDGE_DETECTOR_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallDifferenceEdgeDetectorFiltering(image, null);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_DIFFERENCE_EDGE_DETECTOR_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_HOMOGENITY_EDGE_DETECTOR_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallHomogenityEdgeDetectorFiltering(image, null);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_HOMOGENITY_EDGE_DETECTOR_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_CHANNEL_RED_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallExtractChannelRedFiltering(image, null);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_CHANNEL_RED_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_CHANNEL_GREEN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallExtractChannelGreenFiltering(image, null);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_CHANNEL_GREEN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_CHANNEL_BLUE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallExtractChannelBlueFiltering(image, null);
                }//else if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_CHANNEL_BLUE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SIMPLE_POSTERIZATION_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallSimplePosterizationFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_SIMPLE_POSTERIZATION_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_FLAT_FIELD_CORRECTION_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallFlatFieldCorrectionFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_FLAT_FIELD_CORRECTION_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BOTTOM_HAT_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallBottomHatFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_BOTTOM_HAT_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CLOSING_FILTER_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallClosingFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_CLOSING_FILTER_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_DILATATION_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallDilatationFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_DILATATION_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ERROSION_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallErosionFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_ERROSION_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_OPENING_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallOpeningFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_OPENING_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_TOPHAT_FILTER_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallTopHatFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_TOPHAT_FILTER_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ADDITIVE_NOISE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallAdditiveNoiseFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ADDITIVE_NOISE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SALT_AND_PEPPER_NOISE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallSaltAndPepperNoiseFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_SALT_AND_PEPPER_NOISE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_RED_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallExtractNormalizedRGBChannelRedFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_RED_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_GREEN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallExtractNormalizedRGBChannelGreenFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_GREEN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_BLUE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallExtractNormalizedRGBChannelBlueFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_BLUE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CONNECTED_COMPONENTS_LABELING_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallConnectedComponentsLabelingFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_CONNECTED_COMPONENTS_LABELING_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CORNERS_MARKER_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallCornersMarkerFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_CORNERS_MARKER_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_JITTER_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallJitterFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_JITTER_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MIRROR_X_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallMirrorXAxisFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_MIRROR_X_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MIRROR_Y_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallMirrorYAxisFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MIRROR_Y_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MIRROR_X_Y_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallMirrorXYAxisFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_MIRROR_X_Y_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_OIL_PAINTING_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallOilFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_OIL_PAINTING_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_PIXELLATE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallPixellateFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_PIXELLATE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SIMPLE_SKELETONIZATION_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallSimpleSkeletonizationFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_SIMPLE_SKELETONIZATION_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_TEXTURED_FILTER_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallTexturedFilterFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_TEXTURED_FILTER_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_TEXTURED_MERGE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallTexturedMergeFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_TEXTURED_MERGE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_TEXTURER_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallTexturerFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_TEXTURER_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ADAPTIVE_SMOOTHING_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallAdaptiveSmoothingFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_ADAPTIVE_SMOOTHING_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CONSERVATIVE_SMOOTHING_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallConservativeSmoothingFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_CONSERVATIVE_SMOOTHING_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MEDIAN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallMedianFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_MEDIAN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONBILINEAR_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallQuadrilateralTransformationBilinearFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONBILINEAR_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONNEARESTNEIGHBOR_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallQuadrilateralTransformationNearestNeighborFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONNEARESTNEIGHBOR_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATEBICUBIC_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallRotateBiCubicFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATEBICUBIC_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATEBILINEAR_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallRotateBiLinearFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATEBILINEAR_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATENEARESTNEIGHBOR_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallRotateNearestNeighborFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATENEARESTNEIGHBOR_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_RESIZEBICUBIC_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallResizeBiCubicFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_RESIZEBICUBIC_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_RESIZEBILINEAR_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallResizeBiLinearFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_RESIZEBILINEAR_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_RESIZENEARESTNEIGHBOR_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallResizeNearestNeighborFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_RESIZENEARESTNEIGHBOR_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SHRINK_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallShrinkFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_SHRINK_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CR_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallYCBCRExtractChannelCRFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CR_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CB_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallYCBCRExtractChannelCBFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CB_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_Y_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallYCBCRExtractChannelYFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_Y_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCR_FILTERING_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallYCBCRFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCR_FILTERING_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCR_LINEAR_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallYCBCRLinearFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCR_LINEAR_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ITERATIVE_THRESHOLD_GUID.ToUpper()))
                {
                    // The context stores the threshold as a percentage, which is scaled to the
                    // image's value range. 8BPP uses 0..255, so 50 gives 127. 16BPPG uses
                    // 0..65535, so 50 gives 32767. Any other format keeps 128.
                    string localPixelFormat = TranslatePixelFormatToBPPString(image);
                    int threshold = 128;
                    if (localPixelFormat.Equals("8BPP"))
                    {
                        threshold = (int)(AppCurrentContext.GetInstance().FilterDefaultValue_IterativeThreshold / 100d * 255);
                    }//if (localPixelFormat.Equals("8BPP"))
                    else if (localPixelFormat.Equals("16BPPG"))
                    {
                        threshold = (int)(AppCurrentContext.GetInstance().FilterDefaultValue_IterativeThreshold / 100d * (Math.Pow(2, 16) - 1));
                    }//else if (localPixelFormat.Equals("16BPPG"))

                    // The context's MinError becomes the filter's minimum difference. Both values
                    // are boxed and converted again inside CallIterativeThresholdFiltering.
                    imageToApplyFilterOnIt = this.CallIterativeThresholdFiltering(image, AppCurrentContext.GetInstance().FilterDefaultValue_IterativeThreshold_MinError, threshold);
                }//else if(filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ITERATIVE_THRESHOLD_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_OTSU_THRESHOLD_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallOtsuThresholdFiltering(image, null);
                }//else if(filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_OTSU_THRESHOLD_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SIS_THRESHOLD_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallSisThresholdFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_SIS_THRESHOLD_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ORDERED_DITHERING_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallOrderedDitheringFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_ORDERED_DITHERING_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BAYER_DITHERING_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallBayerDitheringFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BAYER_DITHERING_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BURKES_DITHERING_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallBurkesDitheringFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_BURKES_DITHERING_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallErrorDiffusionToAdjacentNeighborsDitheringFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_FLOYDSTEINBERGDITHERING_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallFloydSteinbergDitheringFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_FLOYDSTEINBERGDITHERING_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_JARVIS_JUDICE_NINKE_DITHERING_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallJarvisJudiceNinkeFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_JARVIS_JUDICE_NINKE_DITHERING_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SIERRA_DITHERING_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallSierraDitheringFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_SIERRA_DITHERING_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_STUCKI_DITHERING_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallStuckiDitheringFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_STUCKI_DITHERING_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_THRESHOLDWITHCARRY_GUID.ToUpper()))
                {
                    // Percentage scaled to 0..255, so 40 gives 102. The value is passed boxed, and
                    // CallThresholdWithCarryFilter falls back to 128 if it does not fit in a byte.
                    int threshold = (int)(AppCurrentContext.GetInstance().FilterDefaultValue_ThresholdWithCarry / 100d * 255d);
                    imageToApplyFilterOnIt = this.CallThresholdWithCarryFilter(image, threshold);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_THRESHOLDWITHCARRY_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CONVOLUTION_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallConvolutionFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_CONVOLUTION_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BLUR_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallBlurFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BLUR_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EDGES_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallEdgesFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_EDGES_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GAUSSIAN_BLUR_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallGaussianBlurFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_GAUSSIAN_BLUR_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MEAN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallMeanFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_MEAN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SHARPEN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = CallSharpenFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_SHARPEN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GAUSSIAN_SHARPEN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallGaussianSharpenFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_GAUSSIAN_SHARPEN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_COLOR_REMAPPING_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallColorRemappingFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_COLOR_REMAPPING_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_GREEN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelRedWithGreenFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_GREEN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_BLUE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelRedWithBlueFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_BLUE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_RED_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelGreenWithRedFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_RED_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_BLUE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelGreenWithBlueFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_BLUE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_GREEN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelBlueWithGreenFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_GREEN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_RED_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelBlueWithRedFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_RED_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION_GUID.ToUpper()))
                {
                    // The two brightness GUIDs use fixed steps of +0.1 and −0.1 rather than any
                    // context value.
                    imageToApplyFilterOnIt = this.CallBrightnessCorrectionFiltering(image, 0.1);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION_NEGATIVE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallBrightnessCorrectionFiltering(image, -0.1);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION_NEGATIVE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_HUE_MODIFIER_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallHueModifierFiltering(image, null);
                }//if (filter.FilterName.ToUpper().Equals(AppDefs.FILTER_NAME_HUE_MODIFIER_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_HSL_LINEAR_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallHSLLinearFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_HSL_LINEAR_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SATURATION_CORRECTION_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallSaturationCorrectionFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SATURATION_CORRECTION_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SATURATION_CORRECTION_NEGATIVE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallSaturationCorrectionNegativeFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SATURATION_CORRECTION_NEGATIVE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BOX_FILTER_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallBoxFilterFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BOX_FILTER_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BLACK_AND_WHITE_FILTER_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallBlackAndWhiteFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BLACK_AND_WHITE_FILTER_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_DROP_SHADOW_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallDropShadowFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_DROP_SHADOW_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_FISH_EYE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallFishEyeFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_FISH_EYE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_FLOOR_REFLECTION_FILTER_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallFloorReflectionFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_FLOOR_REFLECTION_FILTER_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_POLAROID_FRAME_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallPolaroidFrameFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_POLAROID_FRAME_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROUNDED_CORNERS_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallRoundCornersFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROUNDED_CORNERS_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SKEW_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallSkewFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SKEW_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_NO_ACTION_GUID.ToUpper()))
                {
                    // Returns the same bitmap object it receives, so the result may be the
                    // caller's own image or the converted copy made above.
                    imageToApplyFilterOnIt = this.CallNoActionFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_NO_ACTION_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_RED_GUID.ToUpper()))
                {
                    // The 27 REPLACE_CHANNEL GUIDs map one-to-one onto the
                    // CallReplaceChannelsWith... wrappers. The three letters in each name give the
                    // source channels for red, green and blue, in that order.
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithRRRFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_RED_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_GREEN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithRRGFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_GREEN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_BLUE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithRRBFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_BLUE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_RED_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithRGRFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_RED_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_GREEN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithRGGFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_GREEN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_BLUE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithRGBFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_BLUE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_RED_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithRBRFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_RED_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_GREEN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithRBGFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_GREEN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_BLUE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithRBBFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_BLUE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_RED_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithGRRFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_RED_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_GREEN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithGRGFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_GREEN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_BLUE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithGRBFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_BLUE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_RED_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithGGRFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_RED_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_GREEN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithGGGFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_GREEN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_BLUE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithGGBFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_BLUE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_RED_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithGBRFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_RED_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_GREEN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithGBGFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_GREEN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_BLUE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithGBBFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_BLUE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_RED_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithBRRFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_RED_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_GREEN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithBRGFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_GREEN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_BLUE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithBRBFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_BLUE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_RED_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithBGRFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_RED_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_GREEN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithBGGFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_GREEN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_BLUE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithBGBFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_BLUE_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_RED_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithBBRFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_RED_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_GREEN_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithBBGFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_GREEN_GUID.ToUpper()))
                else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_BLUE_GUID.ToUpper()))
                {
                    imageToApplyFilterOnIt = this.CallReplaceChannelsWithBBBFiltering(image, null);
                }//else if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_BLUE_GUID.ToUpper()))

                // A system filter always returns from here. If no GUID matched, the result is the
                // blank bitmap created at the start, with the original size.
                return imageToApplyFilterOnIt;
            }//if (filter.FilterType == AppDefs.FILTER_TYPE_SYSTEM_FILTER)
            // Non-system filters come back after only the resize and format steps, without any
            // filter applied.
            return image;
        }//public Bitmap FilterImage(IFPFilter filter, Bitmap imageParam, object extraParam, out AppError errorReporting)

        #region ReplaceChannels
        /// <summary>
        /// BBB: red, green and blue all take the old blue value, so a pixel (R10, G20, B30) becomes
        /// (30, 30, 30).
        /// </summary>
        public Bitmap CallReplaceChannelsWithBBBFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BBB, bmp, param);
        }//public Bitmap CallReplaceChannelsWithBBBFiltering(Bitmap bmp, object param)

        /// <summary>
        /// BBG: red and green take old blue and blue takes old green, so (10, 20, 30) becomes (30,
        /// 30, 20).
        /// </summary>
        public Bitmap CallReplaceChannelsWithBBGFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BBG, bmp, param);
        }//public Bitmap CallReplaceChannelsWithBBGFiltering(Bitmap bmp, object param)

        /// <summary>
        /// BBR: red and green take old blue and blue takes old red, so (10, 20, 30) becomes (30,
        /// 30, 10).
        /// </summary>
        public Bitmap CallReplaceChannelsWithBBRFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BBR, bmp, param);
        }//public Bitmap CallReplaceChannelsWithBBRFiltering(Bitmap bmp, object param)

        /// <summary>
        /// BGB: red and blue take old blue and green keeps its value, so (10, 20, 30) becomes (30,
        /// 20, 30).
        /// </summary>
        public Bitmap CallReplaceChannelsWithBGBFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGB, bmp, param);
        }//public Bitmap CallReplaceChannelsWithBGBFiltering(Bitmap bmp, object param)

        /// <summary>
        /// BGG: red takes old blue and blue takes old green, so (10, 20, 30) becomes (30, 20, 20).
        /// </summary>
        public Bitmap CallReplaceChannelsWithBGGFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGG, bmp, param);
        }//public Bitmap CallReplaceChannelsWithBGGFiltering(Bitmap bmp, object param)

        /// <summary>
        /// BGR: red and blue swap and green keeps its value, so (10, 20, 30) becomes (30, 20, 10).
        /// </summary>
        public Bitmap CallReplaceChannelsWithBGRFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGR, bmp, param);
        }//public Bitmap CallReplaceChannelsWithBGRFiltering(Bitmap bmp, object param)

        /// <summary>
        /// BRB: red takes old blue, green takes old red and blue keeps its value, so (10, 20, 30)
        /// becomes (30, 10, 30).
        /// </summary>
        public Bitmap CallReplaceChannelsWithBRBFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BRB, bmp, param);
        }//public Bitmap CallReplaceChannelsWithBRBFiltering(Bitmap bmp, object param)

        /// <summary>
        /// BRG: a full rotation in which red takes blue, green takes red and blue takes green, so
        /// (10, 20, 30) becomes (30, 10, 20).
        /// </summary>
        public Bitmap CallReplaceChannelsWithBRGFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BRG, bmp, param);
        }//public Bitmap CallReplaceChannelsWithBRGFiltering(Bitmap bmp, object param)

        /// <summary>
        /// BRR: red takes old blue, and green and blue take old red, so (10, 20, 30) becomes (30,
        /// 10, 10).
        /// </summary>
        public Bitmap CallReplaceChannelsWithBRRFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BRR, bmp, param);
        }//public Bitmap CallReplaceChannelsWithBRRFiltering(Bitmap bmp, object param)

        /// <summary>
        /// GBB: red takes old green, and green and blue take old blue, so (10, 20, 30) becomes (20,
        /// 30, 30).
        /// </summary>
        public Bitmap CallReplaceChannelsWithGBBFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GBB, bmp, param);
        }//public Bitmap CallReplaceChannelsWithGBBFiltering(Bitmap bmp, object param)

        /// <summary>
        /// GBG: red and blue take old green and green takes old blue, so (10, 20, 30) becomes (20,
        /// 30, 20).
        /// </summary>
        public Bitmap CallReplaceChannelsWithGBGFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GBG, bmp, param);
        }//public Bitmap CallReplaceChannelsWithGBGFiltering(Bitmap bmp, object param)

        /// <summary>
        /// GBR: a full rotation in which red takes green, green takes blue and blue takes red, so
        /// (10, 20, 30) becomes (20, 30, 10).
        /// </summary>
        public Bitmap CallReplaceChannelsWithGBRFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GBR, bmp, param);
        }//public Bitmap CallReplaceChannelsWithGBRFiltering(Bitmap bmp, object param)

        /// <summary>
        /// GGB: red takes old green and the other two keep their values, so (10, 20, 30) becomes
        /// (20, 20, 30).
        /// </summary>
        public Bitmap CallReplaceChannelsWithGGBFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GGB, bmp, param);
        }//public Bitmap CallReplaceChannelsWithGGBFiltering(Bitmap bmp, object param)

        /// <summary>
        /// GGG: all three channels take the old green value, so (10, 20, 30) becomes (20, 20, 20).
        /// </summary>
        public Bitmap CallReplaceChannelsWithGGGFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GGG, bmp, param);
        }//public Bitmap CallReplaceChannelsWithGGGFiltering(Bitmap bmp, object param)

        /// <summary>
        /// GGR: red and green take old green and blue takes old red, so (10, 20, 30) becomes (20,
        /// 20, 10).
        /// </summary>
        public Bitmap CallReplaceChannelsWithGGRFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GGR, bmp, param);
        }//public Bitmap CallReplaceChannelsWithGGRFiltering(Bitmap bmp, object param)

        /// <summary>
        /// GRB: red and green swap and blue keeps its value, so (10, 20, 30) becomes (20, 10, 30).
        /// </summary>
        public Bitmap CallReplaceChannelsWithGRBFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GRB, bmp, param);
        }//public Bitmap CallReplaceChannelsWithGRBFiltering(Bitmap bmp, object param)

        /// <summary>
        /// GRG: red and blue take old green and green takes old red, so (10, 20, 30) becomes (20,
        /// 10, 20).
        /// </summary>
        public Bitmap CallReplaceChannelsWithGRGFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GRG, bmp, param);
        }//public Bitmap CallReplaceChannelsWithGRGFiltering(Bitmap bmp, object param)

        /// <summary>
        /// GRR: red takes old green, and green and blue take old red, so (10, 20, 30) becomes (20,
        /// 10, 10).
        /// </summary>
        public Bitmap CallReplaceChannelsWithGRRFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GRR, bmp, param);
        }//public Bitmap CallReplaceChannelsWithGRRFiltering(Bitmap bmp, object param)

        /// <summary>
        /// RBB: red keeps its value, and green and blue take old blue, so (10, 20, 30) becomes (10,
        /// 30, 30).
        /// </summary>
        public Bitmap CallReplaceChannelsWithRBBFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RBB, bmp, param);
        }//public Bitmap CallReplaceChannelsWithRBBFiltering(Bitmap bmp, object param)

        /// <summary>
        /// RBG: green and blue swap and red keeps its value, so (10, 20, 30) becomes (10, 30, 20).
        /// </summary>
        public Bitmap CallReplaceChannelsWithRBGFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RBG, bmp, param);
        }//public Bitmap CallReplaceChannelsWithRBGFiltering(Bitmap bmp, object param)

        /// <summary>
        /// RBR: green takes old blue and blue takes old red, so (10, 20, 30) becomes (10, 30, 10).
        /// </summary>
        public Bitmap CallReplaceChannelsWithRBRFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RBR, bmp, param);
        }//public Bitmap CallReplaceChannelsWithRBRFiltering(Bitmap bmp, object param)

        /// <summary>
        /// RGG: blue takes old green and the rest keep their values, so (10, 20, 30) becomes (10,
        /// 20, 20).
        /// </summary>
        public Bitmap CallReplaceChannelsWithRGGFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGG, bmp, param);
        }//public Bitmap CallReplaceChannelsWithRGGFiltering(Bitmap bmp, object param)

        /// <summary>
        /// RGB: every channel keeps its own value, so the pixels are unchanged, though the result
        /// is still a new 32bpp copy.
        /// </summary>
        public Bitmap CallReplaceChannelsWithRGBFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGB, bmp, param);
        }//public Bitmap CallReplaceChannelsWithRGBFiltering(Bitmap bmp, object param)

        /// <summary>
        /// RGR: blue takes old red and the rest keep their values, so (10, 20, 30) becomes (10, 20,
        /// 10).
        /// </summary>
        public Bitmap CallReplaceChannelsWithRGRFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGR, bmp, param);
        }//public Bitmap CallReplaceChannelsWithRGRFiltering(Bitmap bmp, object param)

        /// <summary>
        /// RRB: green takes old red and the rest keep their values, so (10, 20, 30) becomes (10,
        /// 10, 30).
        /// </summary>
        public Bitmap CallReplaceChannelsWithRRBFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RRB, bmp, param);
        }//public Bitmap CallReplaceChannelsWithRRBFiltering(Bitmap bmp, object param)

        /// <summary>
        /// RRG: green takes old red and blue takes old green, so (10, 20, 30) becomes (10, 10, 20).
        /// </summary>
        public Bitmap CallReplaceChannelsWithRRGFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RRG, bmp, param);
        }//public Bitmap CallReplaceChannelsWithRRGFiltering(Bitmap bmp, object param)

        /// <summary>
        /// RRR: all three channels take the old red value, so (10, 20, 30) becomes (10, 10, 10).
        /// </summary>
        public Bitmap CallReplaceChannelsWithRRRFiltering(Bitmap bmp, object param)
        {
            return this.CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RRR, bmp, param);
        }//public Bitmap CallReplaceChannelsWithRRRFiltering(Bitmap bmp, object param)

        /// <summary>
        /// Rewrites each pixel's three colour bytes from a snapshot of the original values. The
        /// first letter of specifiedChannels picks the source for red, the second for green and the
        /// third for blue. Works on a copy and returns it, leaving the caller's bitmap as it was.
        /// The byte offsets assume blue, green, red order in at least three bytes per pixel; any
        /// fourth byte is not touched.
        /// </summary>
        public Bitmap CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS specifiedChannels, Bitmap bmp, object param)
        {
            // The Bitmap(Image) copy is 32bpp ARGB, so the locked data holds four bytes per pixel,
            // with offsets 0, 1 and 2 holding blue, green and red.
            bmp = new Bitmap(bmp);
            int red, green;
            int blue = 0;

            // Locks the whole image for reading and writing in its own format. The bits are
            // unlocked after the unsafe block, before the bitmap is returned.
            BitmapData srcData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, bmp.PixelFormat);

            unsafe
            {
                byte* src = (byte*)srcData.Scan0;
                int bytesPerPixel = AppImageConvertorOperations.BytesPerPixel(bmp.PixelFormat);

                // Padding bytes at the end of each row. For example, a width of 3 at 3 bytes per
                // pixel fills 9 bytes of a 12-byte stride and leaves 3. At 4 bytes per pixel the
                // row fills 12 bytes exactly and leaves 0.
                int srcOffset = srcData.Stride - srcData.Width * bytesPerPixel;

                // Snapshot of every pixel. It is needed because the second pass overwrites bytes
                // in place: with GRR, for example, green would otherwise read red after red had
                // already been replaced by green. The extra row and column are never filled or
                // read.
                Color[,] pixelColorMatrix = new Color[srcData.Height + 1, srcData.Width + 1];
                for (int y = 0; y < srcData.Height; ++y)
                {
                    for (int x = 0; x < srcData.Width; ++x )
                    {
                        // Memory order is blue, green, red, so the bytes are read in the reverse
                        // of Color.FromArgb's argument order.
                        blue = *(src);
                        green = *(src + 1);
                        red = *(src + 2);
                        pixelColorMatrix[y, x] = Color.FromArgb(red, green, blue);
                        src += bytesPerPixel;
                    }//for (int x = 0; x < srcData.Width; ++x)
                    // Skips the row padding so that src points at the start of the next scan line.
                    src += srcOffset;
                }//for (int y = 0; y < srcData.Height; ++y)

                // Rewinds to the first pixel for the writing pass, which walks the same layout
                // again.
                src = (byte*)srcData.Scan0;

                for (int y = 0; y < srcData.Height; ++y)
                {
                    // Here the pointer advances in the loop header, so it moves one pixel on after
                    // each pixel's three writes.
                    for (int x = 0; x < srcData.Width; src += bytesPerPixel,++x)
                    {
                        // First letter R, G or B: the new red byte at offset 2 comes from that
                        // channel of the snapshot.
                        if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RRR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RRG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RRB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RBR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RBG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RBB)
                        {
                            *(src + 2) = pixelColorMatrix[y, x].R;
                        }//if(specifiedChannels==AppDefs.REPLACE_CHANNELS
                        else if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GRR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GRG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GRB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GGR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GGG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GGB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GBR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GBG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GBB)
                        {
                            *(src + 2) = pixelColorMatrix[y, x].G;
                        }//else if(specifiedChannels==AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHA
                        else if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BRR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BRG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BRB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BBR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BBG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BBB)
                        {
                            *(src + 2) = pixelColorMatrix[y, x].B;
                        }//else if(specifiedChannels==AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHA

                        // Second letter: the new green byte at offset 1 comes from that channel of
                        // the snapshot.
                        if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RRR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RRG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RRB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GRR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GRG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GRB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BRR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BRG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BRB)
                        {
                            *(src + 1) = pixelColorMatrix[y, x].R;
                        }//else if(specifiedChannels==AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHA
                        else if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GGR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GGG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GGB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGB)
                        {
                            *(src + 1) = pixelColorMatrix[y, x].G;
                        }//else if(specifiedChannels==AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHA
                        else if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RBR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RBG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RBB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GBR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GBG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GBB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BBR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BBG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BBB)
                        {
                            *(src + 1) = pixelColorMatrix[y, x].B;
                        }//else if(specifiedChannels==AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHA

                        // Third letter: the new blue byte at offset 0 comes from that channel of
                        // the snapshot.
                        if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RRR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RBR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GRR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GGR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GBR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BRR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGR
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BBR)
                        {
                            *(src) = pixelColorMatrix[y, x].R;
                        }//else if(specifiedChannels==AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHA
                        else if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RRG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RBG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GRG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GGG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GBG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BRG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGG
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BBG)
                        {
                            *(src) = pixelColorMatrix[y, x].G;
                        }//else if(specifiedChannels==AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHA
                        else if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RRB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RGB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RBB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GRB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GGB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GBB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BRB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BGB
                            || specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BBB)

                        {
                            *(src) = pixelColorMatrix[y, x].B;
                        }//else if(specifiedChannels==AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHA
                    }//for (int x = 0; x < srcData.Width; ++x)
                    src += srcOffset;
                }//for (int y = 0; y < srcData.Height; ++y)
                pixelColorMatrix = null;
            }//unsafe
            // Unlocking has to happen before the bitmap is handed back, because a locked bitmap
            // cannot be drawn or locked again.
            bmp.UnlockBits(srcData);
            return bmp;
        }//public Bitmap CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPEC

        #endregion ReplaceChannels

        /// <summary>
        /// Returns its argument without copying, so a later change to the result also changes what
        /// the caller passed in.
        /// </summary>
        public Bitmap CallNoActionFiltering(Bitmap image, object param)
        {
            return image;
        }//public Bitmap CallNoActionFiltering(Bitmap image, object param)

        /// <summary>
        /// Skews through the Yael filter with UpShift 80 and RightShift 50 on a white background.
        /// The result is then copied with new Bitmap, which gives a 32bpp ARGB bitmap separate from
        /// the object ExecuteFilter returned.
        /// </summary>
        public Bitmap CallSkewFiltering(Bitmap image, object param)
        {
            SkewFilter skew = new SkewFilter();
            skew.BackGroundColor = Color.White;
            skew.UpShift = 80;
            skew.RightShift = 50;
            Bitmap resultBitmap = (Bitmap)skew.ExecuteFilter(image);
            Bitmap newBitmap = new Bitmap(resultBitmap);
            return newBitmap;
        }//public Bitmap CallSkewFiltering(Bitmap image, object param)

        /// <summary>
        /// Rounds the corners with radius 50 on white, flattens the result to 24bpp RGB, then
        /// inverts it twice. Each inversion maps a channel value v to 255 − v, so two passes
        /// restore it; for example, 200 becomes 55 and then 200 again. The returned bitmap is the
        /// second Invert output.
        /// </summary>
        public Bitmap CallRoundCornersFiltering(Bitmap image, object param)
        {
            RoundedCorners rc = new RoundedCorners();
            rc.CornerRadius = 50;
            rc.BackGroundColor = Color.White;
            image = (Bitmap)rc.ExecuteFilter(image);

            image = AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(image, PixelFormat.Format24bppRgb);

            Invert filter = new Invert();
            image = filter.Apply(image);//WARNING: To eliminate the bug when the image contains transparent pixels and the image displayed
                                //in the picturebox does not have transparency, I had to invert this image twice, so HS are in the same state 
                                //as the displayed one
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallRoundCornersFiltering(Bitmap image, object param)

        /// <summary>
        /// The caption comes from param.ToString() when param is not null, and otherwise from the
        /// context's default text. FilterImage always passes null, so that path always uses the
        /// default. The frame has a black background, a white caption and no drop shadow. It is
        /// then flattened and double-inverted like the other Yael wrappers.
        /// </summary>
        public Bitmap CallPolaroidFrameFiltering(Bitmap image, object param)
        {
            string polaroidFrameIE = ApplicationGeneral.AppCurrentContext.GetInstance().FilterDefaultValue_textPolaroidIE;
            if (param != null)
            {
                polaroidFrameIE = param.ToString();
            }//if (param != null)

            PolaroidFrameFilter pf = new PolaroidFrameFilter();
            pf.Caption = polaroidFrameIE;
            pf.BackGroundColor = Color.Black;
            pf.CaptionColor = Color.White;

            pf.WithDropShadow = false;
            Bitmap bmpResult = (Bitmap)pf.ExecuteFilter(image);

            bmpResult = AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(bmpResult, PixelFormat.Format24bppRgb);

            Invert filter = new Invert();
            bmpResult = filter.Apply(bmpResult);//WARNING: To eliminate the bug when the image contains transparent pixels and the image displayed
                                //in the picturebox does not have transparency, I had to invert this image twice, so HS are in the same state 
                                //as the displayed one
            bmpResult = filter.Apply(bmpResult);

            return bmpResult;
        }//public Bitmap CallPolaroidFrameFiltering(Bitmap image, object param)

        /// <summary>
        /// Adds a floor reflection with AlphaStartValue 50 and AlphaDecreaseRate 0.1. The result is
        /// cast from the Image that ExecuteFilter returns and keeps whatever format that image has,
        /// with no 24bpp flattening.
        /// </summary>
        public Bitmap CallFloorReflectionFiltering(Bitmap image, object param)
        {
            FloorReflectionFilter fr = new FloorReflectionFilter();
            fr.AlphaDecreaseRate = 0.1f;
            fr.AlphaStartValue = 50;
            image = (Bitmap)fr.ExecuteFilter(image);
            return image;
        }//public Bitmap CallFloorReflectionFiltering(Bitmap image, object param)

        /// <summary>
        /// Applies the Yael fisheye distortion with Curvature 0.05 and leaves every other setting
        /// at its default.
        /// </summary>
        public Bitmap CallFishEyeFiltering(Bitmap image, object param)
        {
            FisheyeFilter ff = new FisheyeFilter();
            ff.Curvature = 0.05f;
            image = (Bitmap)ff.ExecuteFilter(image);
            return image;
        }

        /// <summary>
        /// Adds a drop shadow on a WhiteSmoke background, with all other shadow settings left at
        /// the filter's defaults.
        /// </summary>
        public Bitmap CallDropShadowFiltering(Bitmap image, object param)
        {
            DropShadowFilter ds = new DropShadowFilter();
            ds.BackGroundColor = Color.WhiteSmoke;
            image = (Bitmap)ds.ExecuteFilter(image);
            return image;
        }//public Bitmap CallDropShadowFiltering(Bitmap image, object param)

        /// <summary>
        /// Runs the filter on a 32bpp ARGB copy made by the Bitmap(Image) constructor, with
        /// Brighter set. The caller's bitmap is never passed to the filter.
        /// </summary>
        public Bitmap CallBlackAndWhiteFiltering(Bitmap image, object param)
        {
            Bitmap myImage = new Bitmap(image);
            BlackAndWhiteFilter bwf = new BlackAndWhiteFilter();
            bwf.Brighter = true;
            Bitmap result = (Bitmap)bwf.ExecuteFilter(myImage);
            return result;
        }//public Bitmap CallBlackAndWhiteFiltering(Bitmap image, object param)

        /// <summary>
        /// Draws a box 20 deep with a gradient from Gray to FloralWhite on a white background. The
        /// result is then flattened to 24bpp and inverted twice, like CallRoundCornersFiltering.
        /// </summary>
        public Bitmap CallBoxFilterFiltering(Bitmap image, object param)
        {
            BoxFilter boxFilter = new BoxFilter();
            boxFilter.BackGroundColor = Color.White;
            boxFilter.BoxDepth = 20;
            boxFilter.BoxEndColor = Color.FloralWhite;
            boxFilter.BoxStartColor = Color.Gray;
            image = (Bitmap)boxFilter.ExecuteFilter(image);

            image = AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(image, PixelFormat.Format24bppRgb);

            Invert filter = new Invert();
            image = filter.Apply(image);//WARNING: To eliminate the bug when the image contains transparent pixels and the image displayed
            //in the picturebox does not have transparency, I had to invert this image twice, so HS are in the same state 
            //as the displayed one
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallBoxFilterFiltering(Bitmap image, object param)

        /// <summary>
        /// The caption comes from param.ToString() when param is not null, and otherwise from the
        /// context's default watermark text. It is drawn in blue with CaptionAlpha 100 and
        /// automatic text size, aligned right horizontally and centred vertically.
        /// </summary>
        public Bitmap CallTextWatermarkImageFiltering(Bitmap image, object param)
        {
            string textForTextWaterMark = ApplicationGeneral.AppCurrentContext.GetInstance().FilterDefaultValue_textWaterMarkTextIE;
            if (param != null)
            {
                textForTextWaterMark = param.ToString();
            }//if (param != null)

            TextWatermarkFilter tmf = new TextWatermarkFilter();
            tmf.Caption = textForTextWaterMark;
            tmf.AutomaticTextSize = true;
            tmf.Halign = WaterMarkFilter.HAlign.Right;
            tmf.Valign = WaterMarkFilter.VAlign.Middle;
            tmf.CaptionColor = Color.Blue;
            tmf.CaptionAlpha = 100;
            image = (Bitmap)tmf.ExecuteFilter(image);
            return image;
        }//public Bitmap CallTextWatermarkImageFiltering(Bitmap image, object param)

        /// <summary>
        /// Lowers saturation by a fixed 0.1 step. It is the counterpart of
        /// CallSaturationCorrectionFiltering.
        /// </summary>
        public Bitmap CallSaturationCorrectionNegativeFiltering(Bitmap image, object param)
        {
            SaturationCorrection filter = new SaturationCorrection(-0.1);
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallSaturationCorrectionNegativeFiltering(Bitmap image, object param)

        /// <summary>
        /// Raises saturation by a fixed 0.1 step. param is not read, so every call gives the same
        /// change.
        /// </summary>
        public Bitmap CallSaturationCorrectionFiltering(Bitmap image, object param)
        {
            SaturationCorrection filter = new SaturationCorrection(0.1);
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallSaturationCorrectionFiltering(Bitmap image, object param)

        /// <summary>
        /// Runs AForge HueModifier with its default hue and no settings taken from param or the
        /// context.
        /// </summary>
        public Bitmap CallHueModifierFiltering(Bitmap image, object param)
        {
            HueModifier filter = new HueModifier();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallHueModifierFiltering(Bitmap image, object param)

        public Bitmap CallHSLLinearFiltering(Bitmap image, object param)
        {
            // Maps input luminance 0 to 0.85 onto the full output range and output saturation onto
            // 0.25 to 1. As a result, luminance above 0.85 is pushed to the top of the range and
            // no pixel ends with saturation under 0.25.
            HSLLinear filter = new HSLLinear();
            // set input HSL values range
            filter.InLuminance = new DoubleRange(0, 0.85);
            // set output HSL values range
            filter.OutSaturation = new DoubleRange(0.25, 1);
            // apply the filter
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallHSLLinearFiltering(Bitmap image, object param)

        public Bitmap CallHSLFiltering(Bitmap image, object param)
        {
            // Keeps pixels whose hue is 0 to 355, saturation 0.6 to 1 and luminance 0.1 to 1.
            // Because FillOutsideRange is set, every other pixel takes the fill colour HSL(360, 0,
            // 1), which has full luminance and so comes out white.
            HSLFiltering filter = new HSLFiltering();
            // set color to fill
            filter.FillColor = new HSL(360, 0, 1);
            // fill values out of range
            filter.FillOutsideRange = true;
            // configure filter's range
            filter.Hue = new IntRange(0, 355);
            filter.Saturation = new DoubleRange(0.6, 1);
            filter.Luminance = new DoubleRange(0.1, 1);

            // apply the filter
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallHSLFiltering(Bitmap image, object param)

        public Bitmap CallContrastCorrectionFiltering(Bitmap image, object param)
        {
            // Stretches contrast by the fixed factor 1.25. param is not read.
            ContrastCorrection filter = new ContrastCorrection(1.25);
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallContrastCorrectionFiltering(Bitmap image, object param)

        /// <summary>
        /// Adjusts brightness by param, which FilterImage passes as 0.1 or −0.1.
        /// </summary>
        public Bitmap CallBrightnessCorrectionFiltering(Bitmap image, object param)
        {
            double val = 0.1;
            try
            {
                val = Convert.ToDouble(param);
            }
            catch
            {
            }//catch
            BrightnessCorrection filter = new BrightnessCorrection(val);
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallBrightnessCorrectionFiltering(Bitmap image, object param)

        public Bitmap CallReplaceChannelBlueWithRedFiltering(Bitmap image, object param)
        {
            // Copies red into blue. The channel is extracted as a separate 8-bit image and then
            // written into the blue plane, so (10, 20, 30) becomes (10, 20, 10).
            ExtractChannel extractFilter = new ExtractChannel(AForge.Imaging.RGB.R);
            Bitmap extractedChannel = extractFilter.Apply(image);

            ReplaceChannel replaceFilter = new ReplaceChannel(AForge.Imaging.RGB.B, extractedChannel);
            image = replaceFilter.Apply(image);

            return image;
        }//public Bitmap CallReplaceChannelBlueWithRedFiltering(Bitmap image, object param)

        public Bitmap CallReplaceChannelBlueWithGreenFiltering(Bitmap image, object param)
        {
            // Copies green into blue through an extracted 8-bit channel, so (10, 20, 30) becomes
            // (10, 20, 20).
            ExtractChannel extractFilter = new ExtractChannel(AForge.Imaging.RGB.G);
            Bitmap extractedChannel = extractFilter.Apply(image);

            ReplaceChannel replaceFilter = new ReplaceChannel(AForge.Imaging.RGB.B, extractedChannel);
            image = replaceFilter.Apply(image);

            return image;
        }//public Bitmap CallReplaceChannelBlueWithGreenFiltering(Bitmap image, object param)

        public Bitmap CallReplaceChannelGreenWithBlueFiltering(Bitmap image, object param)
        {
            // Copies blue into green through an extracted 8-bit channel, so (10, 20, 30) becomes
            // (10, 30, 30).
            ExtractChannel extractFilter = new ExtractChannel(AForge.Imaging.RGB.B);
            Bitmap extractedChannel = extractFilter.Apply(image);

            ReplaceChannel replaceFilter = new ReplaceChannel(AForge.Imaging.RGB.G, extractedChannel);
            image = replaceFilter.Apply(image);

            return image;
        }//public Bitmap CallReplaceChannelGreenWithBlueFiltering(Bitmap image, object param)

        public Bitmap CallReplaceChannelGreenWithRedFiltering(Bitmap image, object param)
        {
            // Copies red into green through an extracted 8-bit channel, so (10, 20, 30) becomes
            // (10, 10, 30).
            ExtractChannel extractFilter = new ExtractChannel(AForge.Imaging.RGB.R);
            Bitmap extractedChannel = extractFilter.Apply(image);

            ReplaceChannel replaceFilter = new ReplaceChannel(AForge.Imaging.RGB.G, extractedChannel);
            image = replaceFilter.Apply(image);

            return image;
        }//public Bitmap CallReplaceChannelGreenWithRedFiltering(Bitmap image, object param)
        
        public Bitmap CallReplaceChannelRedWithBlueFiltering(Bitmap image, object param)
        {
            // Copies blue into red through an extracted 8-bit channel, so (10, 20, 30) becomes
            // (30, 20, 30).
            ExtractChannel extractFilter = new ExtractChannel(AForge.Imaging.RGB.B);
            Bitmap extractedChannel = extractFilter.Apply(image);

            ReplaceChannel replaceFilter = new ReplaceChannel(AForge.Imaging.RGB.R, extractedChannel);
            image = replaceFilter.Apply(image);

            return image;
        }//public Bitmap CallReplaceChannelRedWithBlueFiltering(Bitmap image, object param)

        public Bitmap CallReplaceChannelRedWithGreenFiltering(Bitmap image, object param)
        {
            // Copies green into red through an extracted 8-bit channel, so (10, 20, 30) becomes
            // (20, 20, 30).
            ExtractChannel extractFilter = new ExtractChannel(AForge.Imaging.RGB.G);
            Bitmap extractedChannel = extractFilter.Apply(image);

            ReplaceChannel replaceFilter = new ReplaceChannel(AForge.Imaging.RGB.R, extractedChannel);
            image = replaceFilter.Apply(image);

            return image;
        }//public Bitmap CallReplaceChannelRedWithGreenFiltering(Bitmap image, object param)

        public Bitmap CallLevelsLinearFiltering(Bitmap image, object param)
        {
            LevelsLinear filter = new LevelsLinear();
            // set ranges
            filter.InRed = new IntRange(0, 128);
            // Input 0 to 128 on each channel is stretched over the full output range, so 64
            // becomes about 127 and anything from 128 up becomes 255. The result is a strong
            // brightening.
            filter.InGreen = new IntRange(0, 128);
            filter.InBlue = new IntRange(0, 128);
            // apply the filter
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallLevelsLinearFiltering(Bitmap image, object param)

        public Bitmap CallGammaCorrectionFiltering(Bitmap image, object param)
        {
            double value = 0.1;
            try
            {
                // Same conversion rule as CallBrightnessCorrectionFiltering: a null param becomes
                // 0, and only a value that fails to convert keeps the 0.1 default.
                value = Convert.ToDouble(param);
            }
            catch
            {
            }//catch

            GammaCorrection filter = new GammaCorrection(value);
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallGammaCorrectionFiltering(Bitmap image, object param)

        public Bitmap CallColorRemappingFiltering(Bitmap image, object param)
        {
            byte[] map = new byte[256];
            int i;

            for (i = 0; i < 256; i++)
            {
                // Exponential curve 2^(i/32), capped at 255 and truncated to a byte. It maps 0 to
                // 1, 32 to 2, 128 to 16, 224 to 128 and 255 to 250, so all but the brightest
                // values are strongly darkened.
                map[i] = (byte)Math.Min(255, Math.Pow(2, i / 32d));
            }//for (i = 0; i < 256; i++)

            // The same table is used for red, green and blue, so hues are kept while the tones are
            // remapped.
            ColorRemapping filter = new ColorRemapping(map, map, map);
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallColorRemappingFiltering(Bitmap image, object param)

        
        public Bitmap CallChannelFiltering(Bitmap image, object param)
        {
            // Fills with 255 on each channel. Red's range covers 0 to 255, so only green and blue
            // values below 128 fall outside their ranges and can be replaced.
            ChannelFiltering filter = new ChannelFiltering();
            // set prefered value for some color components
            filter.FillRed = 255;
            filter.FillGreen = 255;
            filter.FillBlue = 255;
            // configure color ranges to filter
            filter.Red = new IntRange(0, 255);
            filter.Green = new IntRange(128, 255);
            filter.Blue = new IntRange(128, 255);
            // apply the filter
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallChannelFiltering(Bitmap image, object param)


        public Bitmap CallGaussianSharpenFiltering(Bitmap image, object param)
        {
            // Gaussian sharpen with sigma 4 and an 11x11 kernel. It uses the same settings as
            // CallGaussianBlurFiltering, with the opposite effect.
            GaussianSharpen filter = new GaussianSharpen(4, 11);
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallGaussianSharpenFiltering(Bitmap image, object param)
        

        public Bitmap CallSharpenFiltering(Bitmap image, object param)
        {
            // Runs AForge Sharpen with its default kernel, ignoring param.
            Sharpen filter = new Sharpen();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallSharpenFiltering(Bitmap image, object param)
        

        /// <summary>
        /// Runs AForge Mean, which averages each pixel with its neighbours using the filter's
        /// default kernel.
        /// </summary>
        public Bitmap CallMeanFiltering(Bitmap image, object param)
        {
            // create filter
            Mean filter = new Mean();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallMeanFiltering(Bitmap image, object param)
        

        public Bitmap CallGaussianBlurFiltering(Bitmap image, object param)
        {
            // Gaussian blur with sigma 4 and an 11x11 kernel, a fairly strong blur compared with
            // CallBlurFiltering.
            GaussianBlur filter = new GaussianBlur(4, 11);
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallGaussianBlurFiltering(Bitmap image, object param)
        
        public Bitmap CallEdgesFiltering(Bitmap image, object param)
        {
            // Runs AForge Edges with its default kernel, ignoring param.
            Edges filter = new Edges();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallEdgesFiltering(Bitmap image, object param)
        

        public Bitmap CallBlurFiltering(Bitmap image, object param)
        {
            // Runs AForge Blur with its default kernel. It is the same operation as FilterBlur,
            // but with the wrapper signature the dispatch uses.
            Blur filter = new Blur();

            image = filter.Apply(image);
            return image;
        }//public Bitmap CallBlurFiltering(Bitmap image, object param)
        

        public Bitmap CallConvolutionFiltering(Bitmap image, object param)
        {
            // The weights add up to 1 (−2 −1 +0 −1 +1 +1 +0 +1 +2), so a flat area keeps its
            // value. Along a diagonal edge, one side is raised and the other lowered, which gives
            // a relief look.
            int[,] kernel = { { -2, -1, 0 }, { -1, 1, 1 }, { 0, 1, 2 } };
            Convolution filter = new Convolution(kernel);
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallConvolutionFiltering(Bitmap image, object param)
        

        public Bitmap CallEuclideanColorFiltering(Bitmap image, object param)
        {
            // Keeps colours within distance 150 of RGB (215, 30, 30) and fills the rest with
            // white, using the filter's default setting for which side gets filled.
            EuclideanColorFiltering filter = new EuclideanColorFiltering();
            // set center colol and radius
            filter.CenterColor = Color.FromArgb(215, 30, 30);
            filter.Radius = 150;
            filter.FillColor = Color.White;
            // apply the filter
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallEuclideanColorFiltering(Bitmap image, object param)
        

        public Bitmap CallStuckiDitheringFiltering(Bitmap image, object param)
        {
            // Runs AForge Stucki error-diffusion dithering with default settings.
            StuckiDithering filter = new StuckiDithering();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallStuckiDitheringFiltering(Bitmap image, object param)
        

        /// <summary>
        /// Applies threshold-with-carry with a byte threshold taken from param.
        /// </summary>
        public Bitmap CallThresholdWithCarryFilter(Bitmap image, object param)
        {
            byte threshold = 128;
            try
            {
                // Convert.ToByte throws for values outside 0 to 255 and for non-numeric input, so
                // those keep 128. A null param converts to 0 instead.
                threshold = Convert.ToByte(param);
            }
            catch
            {
            }//catch
            ThresholdWithCarry filter = new ThresholdWithCarry(threshold);
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallThresholdWithCarryFilter(Bitmap image, object param)
        

        public Bitmap CallSierraDitheringFiltering(Bitmap image, object param)
        {
            // Runs AForge Sierra dithering with default settings.
            SierraDithering filter = new SierraDithering();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallSierraDitheringFiltering(Bitmap image, object param)
        
        public Bitmap CallJarvisJudiceNinkeFiltering(Bitmap image, object param)
        {
            // Runs AForge Jarvis-Judice-Ninke dithering with default settings.
            JarvisJudiceNinkeDithering filter = new JarvisJudiceNinkeDithering();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallJarvisJudiceNinkeFiltering(Bitmap image, object param)
        

        public Bitmap CallFloydSteinbergDitheringFiltering(Bitmap image, object param)
        {
            // Runs AForge Floyd-Steinberg dithering with default settings.
            FloydSteinbergDithering filter = new FloydSteinbergDithering();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallFloydSteinbergDitheringFiltering(Bitmap image, object param)
        

        /// <summary>
        /// Uses a custom error matrix of three rows whose weights add up to 32, so each pixel's
        /// quantisation error is spread over those neighbours in proportion to the weights.
        /// </summary>
        public Bitmap CallErrorDiffusionToAdjacentNeighborsDitheringFiltering(Bitmap image, object param)
        {
            // initialize filter with custom error matrix
            ErrorDiffusionToAdjacentNeighbors filter = new ErrorDiffusionToAdjacentNeighbors(new int[3][] { new int[] { 5, 3 }, new int[] { 2, 4, 5, 4, 2 }, new int[] { 2, 3, 2 } });
            // apply it to the image
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallErrorDiffusionToAdjacentNeighborsDitheringFiltering(Bitmap image, object param)
        
        public Bitmap CallBurkesDitheringFiltering(Bitmap image, object param)
        {
            // Runs AForge Burkes dithering with default settings.
            BurkesDithering filter = new BurkesDithering();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallBurkesDitheringFiltering(Bitmap image, object param)
        

        public Bitmap CallBayerDitheringFiltering(Bitmap image, object param)
        {
            // Runs AForge Bayer ordered dithering with its default matrix.
            BayerDithering filter = new BayerDithering();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallBayerDitheringFiltering(Bitmap image, object param)
        

        public Bitmap CallOrderedDitheringFiltering(Bitmap image, object param)
        {
            // Runs AForge OrderedDithering with its default matrix.
            OrderedDithering filter = new OrderedDithering();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallOrderedDitheringFiltering(Bitmap image, object param)
        

        public Bitmap CallSisThresholdFiltering(Bitmap image, object param)
        {
            // Runs AForge SISThreshold, which picks the threshold from the image itself, so param
            // is not needed.
            SISThreshold filter = new SISThreshold();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallSisThresholdFiltering(Bitmap image, object param)
        
        public Bitmap CallOtsuThresholdFiltering(Bitmap image, object param)
        {
            // Runs AForge OtsuThreshold, which also picks its threshold from the image.
            OtsuThreshold filter = new OtsuThreshold();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallOtsuThresholdFiltering(Bitmap image, object param)
        
        /// <summary>
        /// param is the minimum difference, with a default of 2, and extra1 is the starting
        /// threshold, with a default of 0. Each keeps its default only when conversion throws,
        /// because Convert.ToInt32(null) returns 0.
        /// </summary>
        public Bitmap CallIterativeThresholdFiltering(Bitmap image, object param, object extra1)
        {
            int minDifference = 2;
            try
            {
                minDifference = Convert.ToInt32(param);
            }
            catch
            {
            }//catch

            int threshold = 0;
            try
            {
                threshold = Convert.ToInt32(extra1);
            }
            catch
            {
            }//catch
            // create filter
            IterativeThreshold filter = new IterativeThreshold(minDifference, threshold);
            
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallIterativeThresholdFiltering(Bitmap image, object param, object extra1)
        
        #region YCBCR
        /// <summary>
        /// Stretches Cb from −0.276 to 0.163 and Cr from −0.202 to 0.5 onto the filter's default
        /// output ranges, leaving Y as it was.
        /// </summary>
        public Bitmap CallYCBCRLinearFiltering(Bitmap image, object param)
        {
            // create filter
            YCbCrLinear filter = new YCbCrLinear();

            // set color ranges to keep
            filter.InCb = new DoubleRange(-0.276, 0.163);
            filter.InCr = new DoubleRange(-0.2020, 0.5);

            // apply the filter

            image = filter.Apply(image);

            return image;
        }//public Bitmap CallYCBCRLinearFiltering(Bitmap image, object param)
        
        public Bitmap CallYCBCRFiltering(Bitmap image, object param)
        {
            YCbCrFiltering filter = new YCbCrFiltering();

            // set color ranges to keep
            RGB rgb = new RGB(Color.White);
            // White converted to YCbCr is the fill colour, so pixels the filter fills come out
            // white.
            filter.FillColor = YCbCr.FromRGB(rgb);

            // Keeps Cb from −0.2 to 0 and Cr from 0.26 to 0.5. All other pixels are handled
            // according to the filter's default fill setting.
            filter.Cb = new DoubleRange(-0.2, 0);
            filter.Cr = new DoubleRange(0.26, 0.5);



            // apply the filter
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallYCBCRFiltering(Bitmap image, object param)
        

        /// <summary>
        /// Produces a grayscale image of the Y (luma) plane of each pixel's YCbCr value.
        /// </summary>
        public Bitmap CallYCBCRExtractChannelYFiltering(Bitmap image, object param)
        {
            // create filter
            YCbCrExtractChannel filter = new YCbCrExtractChannel(YCbCr.YIndex);
            // apply the filter
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallYCBCRExtractChannelYFiltering(Bitmap image, object param)


        /// <summary>
        /// Produces a grayscale image of the Cb plane.
        /// </summary>
        public Bitmap CallYCBCRExtractChannelCBFiltering(Bitmap image, object param)
        {
            // create filter
            YCbCrExtractChannel filter = new YCbCrExtractChannel(YCbCr.CbIndex);
            // apply the filter
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallYCBCRExtractChannelCBFiltering(Bitmap image, object param)

        /// <summary>
        /// Produces a grayscale image of the Cr plane.
        /// </summary>
        public Bitmap CallYCBCRExtractChannelCRFiltering(Bitmap image, object param)
        {
            // create filter
            YCbCrExtractChannel filter = new YCbCrExtractChannel(YCbCr.CrIndex);
            // apply the filter
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallYCBCRExtractChannelCRFiltering(Bitmap image, object param)
        
        #endregion YCB

        public Bitmap CallShrinkFiltering(Bitmap image, object param)
        {
            // Runs AForge Shrink with its default colour, removing border rows and columns of that
            // colour so the image can come back smaller.
            Shrink filter = new Shrink();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallShrinkFiltering(Bitmap image, object param)

        /// <summary>
        /// Rotates by 1 degree with nearest-neighbour sampling. The true flag keeps the original
        /// size, and uncovered corners are filled with white.
        /// </summary>
        public Bitmap CallRotateNearestNeighborFiltering(Bitmap image, object param)
        {
            // create filter
            RotateNearestNeighbor filter = new RotateNearestNeighbor(1, true);
            filter.FillColor = Color.White;
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallRotateNearestNeighborFiltering(Bitmap image, object param)
        
        /// <summary>
        /// Rotates by 1 degree with bilinear sampling, keeping the original size and filling the
        /// corners white.
        /// </summary>
        public Bitmap CallRotateBiLinearFiltering(Bitmap image, object param)
        {
            // create filter
            RotateBilinear filter = new RotateBilinear(1, true);
            filter.FillColor = Color.White;
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallRotateBiLinearFiltering(Bitmap image, object param)
        
        /// <summary>
        /// Grows each side by a quarter using integer division. For example, 200x100 becomes
        /// 250x125, while 3x3 stays 3x3 because 3 / 4 is 0.
        /// </summary>
        public Bitmap CallResizeNearestNeighborFiltering(Bitmap image, object param)
        {
            // create filter
            ResizeNearestNeighbor filter = new ResizeNearestNeighbor(image.Width + image.Width / 4, image.Height + image.Height / 4);
            // apply the filter
            image = filter.Apply(image);

            return image;

        }//public Bitmap CallResizeNearestNeighborFiltering(Bitmap image, object param)
        
        /// <summary>
        /// Rotates by 1 degree with bicubic sampling, keeping the original size and filling the
        /// corners white.
        /// </summary>
        public Bitmap CallRotateBiCubicFiltering(Bitmap image, object param)
        {
            // create filter
            RotateBicubic filter = new RotateBicubic(1, true);
            filter.FillColor = Color.White;
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallRotateBiCubicFiltering(Bitmap image, object param)
        
        /// <summary>
        /// Grows each side by a quarter, as in CallResizeNearestNeighborFiltering, but with
        /// bilinear sampling.
        /// </summary>
        public Bitmap CallResizeBiLinearFiltering(Bitmap image, object param)
        {

            // create filter
            ResizeBilinear filter = new ResizeBilinear(image.Width + image.Width / 4, image.Height + image.Height / 4);
            // apply the filter
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallResizeBiLinearFiltering(Bitmap image, object param)
        
        /// <summary>
        /// Grows each side by a quarter with bicubic sampling. For example, 400x300 becomes
        /// 500x375.
        /// </summary>
        public Bitmap CallResizeBiCubicFiltering(Bitmap image, object param)
        {
            // create filter
            ResizeBicubic filter = new ResizeBicubic(image.Width + image.Width / 4, image.Height + image.Height / 4);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallResizeBiCubicFiltering(Bitmap image, object param)
        

        public Bitmap CallQuadrilateralTransformationNearestNeighborFiltering(Bitmap image, object param)
        {
            // The four corners are inset one pixel from each edge, clockwise from the top left,
            // and the output keeps the input's width and height.
            List<IntPoint> dstPoints = new List<IntPoint>();
            dstPoints.Add(new IntPoint(1, 1));
            dstPoints.Add(new IntPoint(image.Width - 1, 1));
            dstPoints.Add(new IntPoint(image.Width - 1, image.Height - 1));
            dstPoints.Add(new IntPoint(1, image.Height - 1));

            // Builds the nearest-neighbour quadrilateral transformation from those four points at
            // the original size.
            QuadrilateralTransformationNearestNeighbor filter = new QuadrilateralTransformationNearestNeighbor(
                dstPoints, image.Width, image.Height);
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallQuadrilateralTransformationNearestNeighborFiltering(Bitmap image, object param)
        
        public Bitmap CallQuadrilateralTransformationBilinearFiltering(Bitmap image, object param)
        {
            // Same inset corners as CallQuadrilateralTransformationNearestNeighborFiltering, here
            // used with bilinear sampling.
            List<IntPoint> dstPoints = new List<IntPoint>();
            dstPoints.Add(new IntPoint(1, 1));
            dstPoints.Add(new IntPoint(image.Width - 1, 1));
            dstPoints.Add(new IntPoint(image.Width - 1, image.Height - 1));
            dstPoints.Add(new IntPoint(1, image.Height - 1));

            QuadrilateralTransformationBilinear filter = new QuadrilateralTransformationBilinear(
                dstPoints, image.Width, image.Height);
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallQuadrilateralTransformationBilinearFiltering(Bitmap image, object param)
        

        public Bitmap CallMedianFiltering(Bitmap image, object param)
        {
            // Runs AForge Median with its default square size, ignoring param.
            Median filter = new Median();
            image = filter.Apply(image);
            return image;

        }//public Bitmap CallMedianFiltering(Bitmap image, object param)
        
        public Bitmap CallCropFiltering(Bitmap image, object param)
        {
            // Keeps the centre half on each side. For example, 400x200 is cropped at (100, 50) to
            // 200x100.
            Crop filter = new Crop(new Rectangle(image.Width / 4, image.Height / 4, image.Width / 2, image.Height / 2));
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallCropFiltering(Bitmap image, object param)
        
        public Bitmap CallConservativeSmoothingFiltering(Bitmap image, object param)
        {
            // Runs AForge ConservativeSmoothing with defaults, ignoring param.
            ConservativeSmoothing filter = new ConservativeSmoothing();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallConservativeSmoothingFiltering(Bitmap image, object param)
        
        public Bitmap CallAdaptiveSmoothingFiltering(Bitmap image, object param)
        {
            // Runs AForge AdaptiveSmoothing with its default factor.
            AdaptiveSmoothing filter = new AdaptiveSmoothing();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallAdaptiveSmoothingFiltering(Bitmap image, object param)
        
        public Bitmap CallTexturerFiltering(Bitmap image, object param)
        {
            // Textile texture with filter level 0.5 and preserve level 0.5.
            Texturer filter = new Texturer(new TextileTexture(), 0.5, 0.5);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallTexturerFiltering(Bitmap image, object param)
        
        public Bitmap CallTexturedMergeFiltering(Bitmap image, object param)
        {
            TexturedMerge filter = new TexturedMerge(new TextileTexture());
            // The overlay matches the source's size. It is 24bpp when the source is 24bpp, and
            // 8bpp indexed for every other source format.
            if (image.PixelFormat == PixelFormat.Format24bppRgb)
            {
                filter.OverlayImage = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb);
            }//if (image.PixelFormat==PixelFormat.Format24bppRgb)
            else
            {
                filter.OverlayImage = new Bitmap(image.Width, image.Height, PixelFormat.Format8bppIndexed);
            }//else if (image.PixelFormat==PixelFormat.Format24bppRgb)

            // Flood-fills the overlay with DarkKhaki from the filter's default starting point.
            // Because the new overlay is uniform, the fill can spread over all of it.
            PointedColorFloodFill ff = new PointedColorFloodFill(Color.DarkKhaki);
            ff.ApplyInPlace(filter.OverlayImage);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallTexturedMergeFiltering(Bitmap image, object param)
        
        /// <summary>
        /// Combines a clouds texture with a HueModifier set to hue 50, so the hue shift is blended
        /// in according to the texture.
        /// </summary>
        public Bitmap CallTexturedFilterFiltering(Bitmap image, object param)
        {
            // create filter
            TexturedFilter filter = new TexturedFilter(new CloudsTexture(), new HueModifier(50));
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallTexturedFilterFiltering(Bitmap image, object param)
        
        public Bitmap CallSimpleSkeletonizationFiltering(Bitmap image, object param)
        {
            // Runs AForge SimpleSkeletonization with its default background and foreground values.
            SimpleSkeletonization filter = new SimpleSkeletonization();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallSimpleSkeletonizationFiltering(Bitmap image, object param)
        

        public Bitmap CallPixellateFiltering(Bitmap image, object param)
        {
            // Runs AForge Pixellate with its default block size.
            Pixellate filter = new Pixellate();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallPixellateFiltering(Bitmap image, object param)
        

        public Bitmap CallOilFiltering(Bitmap image, object param)
        {
            // Runs AForge OilPainting with its default brush size.
            OilPainting filter = new OilPainting();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallOilFiltering(Bitmap image, object param)
        

        public Bitmap CallMirrorXYAxisFiltering(Bitmap image, object param)
        {
            // Mirrors along both axes, which turns the image by 180 degrees.
            Mirror filter = new Mirror(true, true);
            // apply the filter
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallMirrorXYAxisFiltering(Bitmap image, object param)
        

        public Bitmap CallMirrorYAxisFiltering(Bitmap image, object param)
        {
            // Mirror(false, true): only the second flag is set.
            Mirror filter = new Mirror(false, true);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallMirrorYAxisFiltering(Bitmap image, object param)
        
        public Bitmap CallMirrorXAxisFiltering(Bitmap image, object param)
        {
            // Mirror(true, false): only the first flag is set.
            Mirror filter = new Mirror(true, false);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallMirrorXAxisFiltering(Bitmap image, object param)
        

        public Bitmap CallJitterFiltering(Bitmap image, object param)
        {
            // Runs AForge Jitter with its default radius, so each result differs because pixels
            // are displaced at random.
            Jitter filter = new Jitter();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallJitterFiltering(Bitmap image, object param)
        
        public Bitmap CallCornersMarkerFiltering(Bitmap image, object param)
        {

            // SUSAN corner detector with default thresholds. Detected corners are marked in red on
            // the image.
            ICornersDetector susan = new SusanCornersDetector();
            CornersMarker filter = new CornersMarker(susan, Color.Red);
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallCornersMarkerFiltering(Bitmap image, object param)
        
        public Bitmap CallConnectedComponentsLabelingFiltering(Bitmap image, object param)
        {
            // Runs AForge ConnectedComponentsLabeling, which colours each connected object
            // differently.
            ConnectedComponentsLabeling filter = new ConnectedComponentsLabeling();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallConnectedComponentsLabelingFiltering(Bitmap image, object param)
        
        public Bitmap CallCanvasMoveFiltering(Bitmap image, object param)
        {
            // Moves the image content by −50 on both axes and fills the uncovered area with white,
            // keeping the size.
            CanvasMove filter = new CanvasMove(new IntPoint(-50, -50), Color.White);
            image = filter.Apply(image);
            return image;

        }//public Bitmap CallCanvasMoveFiltering(Bitmap image, object param)

        public Bitmap CallCanvasFillFiltering(Bitmap image, object param)
        {
            // Fills the centre rectangle, half the width and height, with white. For example, on
            // 400x200 it fills from (100, 50) over 200x100.
            CanvasFill filter = new CanvasFill(new Rectangle(image.Width / 4, image.Height / 4, image.Width / 2, image.Height / 2), Color.White);
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallCanvasFillFiltering(Bitmap image, object param)

        public Bitmap CallCanvasCropFiltering(Bitmap image, object param)
        {
            // Keeps the same centre rectangle and fills everything outside it with white, keeping
            // the original size.
            CanvasCrop filter = new CanvasCrop(new Rectangle(image.Width / 4, image.Height / 4, image.Width / 2, image.Height / 2), Color.White);
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallCanvasCropFiltering(Bitmap image, object param)
        
        public Bitmap CallExtractBiggestBlobFiltering(Bitmap image, object param)
        {
            // Runs AForge ExtractBiggestBlob, whose result is the largest blob found rather than
            // the whole image.
            ExtractBiggestBlob filter = new ExtractBiggestBlob();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallExtractBiggestBlobFiltering(Bitmap image, object param)
        

        public Bitmap CallBlobsFilteringFiltering(Bitmap image, object param)
        {
            // Blob size limits from 0 to 70 in width and height, with coupled size filtering
            // turned on.
            AForge.Imaging.Filters.BlobsFiltering filter = new AForge.Imaging.Filters.BlobsFiltering(0, 0, 70, 70, true);
            // apply the filter
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallBlobsFilteringFiltering(Bitmap image, object param)

        public Bitmap CallExtractNormalizedRGBChannelBlueFiltering(Bitmap image, object param)
        {
            // Extracts the normalized blue channel as a grayscale image.
            ExtractNormalizedRGBChannel filter = new ExtractNormalizedRGBChannel(RGB.B);
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallExtractNormalizedRGBChannelBlueFiltering(Bitmap image, object param)

        public Bitmap CallExtractNormalizedRGBChannelGreenFiltering(Bitmap image, object param)
        {
            // Extracts the normalized green channel as a grayscale image.
            ExtractNormalizedRGBChannel filter = new ExtractNormalizedRGBChannel(RGB.G);
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallExtractNormalizedRGBChannelGreenFiltering(Bitmap image, object param)

        public Bitmap CallExtractNormalizedRGBChannelRedFiltering(Bitmap image, object param)
        {
            // Extracts the normalized red channel as a grayscale image.
            ExtractNormalizedRGBChannel filter = new ExtractNormalizedRGBChannel(RGB.R);
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallExtractNormalizedRGBChannelRedFiltering(Bitmap image, object param)
        

        public Bitmap CallSaltAndPepperNoiseFiltering(Bitmap image, object param)
        {
            // Noise amount of 10, which the filter treats as a percentage of pixels set to black
            // or white.
            SaltAndPepperNoise filter = new SaltAndPepperNoise(10);
            // apply the filter
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallSaltAndPepperNoiseFiltering(Bitmap image, object param)
        

        /// <summary>
        /// Adds noise drawn uniformly from −50 to 50 to the channel values, so results differ on
        /// each call.
        /// </summary>
        public Bitmap CallAdditiveNoiseFiltering(Bitmap image, object param)
        {
            // create filter's random generator
            AForge.Math.Random.IRandomNumberGenerator randomGenerator = new UniformGenerator(new AForge.DoubleRange(-50, 50));

            // create filter
            AdditiveNoise filter = new AdditiveNoise(randomGenerator);
            // apply the filter
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallAdditiveNoiseFiltering(Bitmap image, object param)
        

        /// <summary>
        /// Applies an AForge TopHat with its default structuring element, the same operation as
        /// CallTopHatFiltering.
        /// </summary>
        public Bitmap CallNoiseGenerationFiltering(Bitmap image, object param)
        {
            TopHat filter = new TopHat();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallNoiseGenerationFiltering(Bitmap image, object param)
        

        public Bitmap CallTopHatFiltering(Bitmap image, object param)
        {
            // Runs a TopHat morphology with its default structuring element.
            TopHat filter = new TopHat();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallTopHatFiltering(Bitmap image, object param)
        

        public Bitmap CallOpeningFiltering(Bitmap image, object param)
        {
            // Runs an Opening, which is an erosion followed by a dilation, with the default
            // structuring element.
            Opening filter = new Opening();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallOpeningFiltering(Bitmap image, object param)
        

        public Bitmap CallErosionFiltering(Bitmap image, object param)
        {
            // Runs an Erosion with the default structuring element.
            Erosion filter = new Erosion();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallErosionFiltering(Bitmap image, object param)
        

        public Bitmap CallDilatationFiltering(Bitmap image, object param)
        {
            // Runs a Dilatation with the default structuring element.
            Dilatation filter = new Dilatation();

            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallDilatationFiltering(Bitmap image, object param)
        

        public Bitmap CallClosingFiltering(Bitmap image, object param)
        {
            // Runs a Closing, which is a dilation followed by an erosion, with the default
            // structuring element.
            Closing filter = new Closing();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallClosingFiltering(Bitmap image, object param)
        

        public Bitmap CallBottomHatFiltering(Bitmap image, object param)
        {
            // Runs a BottomHat morphology with its default structuring element.
            BottomHat filter = new BottomHat();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallBottomHatFiltering(Bitmap image, object param)
        

        public Bitmap CallFlatFieldCorrectionFiltering(Bitmap image, object param)
        {
            // Runs FlatFieldCorrection without a background image, so the filter estimates one
            // itself.
            FlatFieldCorrection filter = new FlatFieldCorrection();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallFlatFieldCorrectionFiltering(Bitmap image, object param)
        

        public Bitmap CallSimplePosterizationFiltering(Bitmap image, object param)
        {
            // Runs AForge SimplePosterization with its default interval.
            SimplePosterization filter = new SimplePosterization();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallSimplePosterizationFiltering(Bitmap image, object param)
        

        public Bitmap CallExtractChannelRedFiltering(Bitmap image, object param)
        {
            // Extracts the red channel as an 8-bit grayscale image.
            ExtractChannel filter = new ExtractChannel(RGB.R);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallExtractChannelRedFiltering(Bitmap image, object param)



        public Bitmap CallExtractChannelGreenFiltering(Bitmap image, object param)
        {
            // Extracts the green channel as an 8-bit grayscale image.
            ExtractChannel filter = new ExtractChannel(RGB.G);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallExtractChannelGreenFiltering(Bitmap image, object param)



        public Bitmap CallExtractChannelBlueFiltering(Bitmap image, object param)
        {
            // Extracts the blue channel as an 8-bit grayscale image.
            ExtractChannel filter = new ExtractChannel(RGB.B);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallExtractChannelBlueFiltering(Bitmap image, object param)
        

        public Bitmap CallHomogenityEdgeDetectorFiltering(Bitmap image, object param)
        {
            // Runs AForge HomogenityEdgeDetector with default settings.
            HomogenityEdgeDetector filter = new HomogenityEdgeDetector();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallHomogenityEdgeDetectorFiltering(Bitmap image, object param)
        

        public Bitmap CallDifferenceEdgeDetectorFiltering(Bitmap image, object param)
        {
            // Runs AForge DifferenceEdgeDetector with default settings.
            DifferenceEdgeDetector filter = new DifferenceEdgeDetector();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallDifferenceEdgeDetectorFiltering(Bitmap image, object param)
        

        public Bitmap CallCannyEdgeDetectorFiltering(Bitmap image, object param)
        {
            
            // create filter
            CannyEdgeDetector filter = new CannyEdgeDetector();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallCannyEdgeDetectorFiltering(Bitmap image, object param)
        

        public Bitmap CallContrastStretchFiltering(Bitmap image, object param)
        {
            // Runs AForge ContrastStretch, which stretches each channel to its full range.
            ContrastStretch filter = new ContrastStretch();
            // apply the filter
            image = filter.Apply(image);
            return image;

        }//public Bitmap CallContrastStretchFiltering(Bitmap image, object param)
        

        public Bitmap CallRotateChannelsFiltering(Bitmap image, object param)
        {
            // Runs AForge RotateChannels, which shifts red, green and blue one place. The dispatch
            // calls it twice for the twice variant.
            RotateChannels filter = new RotateChannels();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallRotateChannelsFiltering(Bitmap image, object param)
        

        public Bitmap CallHistogramEqualizationFiltering(Bitmap image, object param)
        {
            // Runs AForge HistogramEqualization with default settings.
            HistogramEqualization filter = new HistogramEqualization();
            // apply filter
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallHistogramEqualizationFiltering(Bitmap image, object param)
        
        #region filtersThatDoNotWorkWithPerPixelAccessMethods
        public Bitmap CallGrayScaleToRGBFiltering(Bitmap image, object param)
        {
            // Expands a grayscale image to RGB, then copies the result to 32 bits if its format
            // name starts with 16BPP.
            GrayscaleToRGB filter = new GrayscaleToRGB();
            // apply the filter
            image = filter.Apply(image);

            image = ConvertTo32BppIfItIs16BPP(image);

            return image;
        }//public Bitmap CallGrayScaleToRGBFiltering(Bitmap image, object param)
        #endregion filtersThatDoNotWorkWithPerPixelAccessMethods

        /// <summary>
        /// The channel weights are chosen in order: the context's weights, replaced by a preset for
        /// BT709, RMY or Y, then replaced by values parsed from param when it yields a generic
        /// object. The image is then copied to 32bpp and converted to grayscale. The caller's
        /// bitmap is not modified.
        /// </summary>
        public Bitmap CallGrayScaleFiltering(Bitmap image, object param, AppDefs.GRAYSCALE_TYPE grayScaleType)
        {
            double red, green, blue;
            // The context stores weights multiplied by 10000. Reading a weight into a double
            // before dividing keeps the fraction, so 2125 becomes 0.2125.
            red = ApplicationGeneral.AppCurrentContext.GetInstance().RedCoeficient8BPP;
            red/= 10000;
            green = ApplicationGeneral.AppCurrentContext.GetInstance().GreenCoeficient8BPP;
            green /= 10000;
            blue = ApplicationGeneral.AppCurrentContext.GetInstance().BlueCoeficient8BPP;
            blue/= 10000;
            // Each preset's weights add up to 1 (0.2125 + 0.7154 + 0.0721), so white stays at full
            // brightness.
            if (grayScaleType == AppDefs.GRAYSCALE_TYPE.GRAYSCALE_BT709)
            {
                red = 0.2125;
                green = 0.7154;
                blue = 0.0721;
            }//if(grayScaleType==AppDefs.GRAYSCALE_TYPE.BT709)


            // RMY weights: 0.5 + 0.419 + 0.081 = 1.
            if (grayScaleType == AppDefs.GRAYSCALE_TYPE.GRAYSCALE_RMY)
            {
                red = 0.5;
                green = 0.419;
                blue = 0.081;
            }//if(grayScaleType==AppDefs.GRAYSCALE_TYPE.RMY)

            // Y weights: 0.299 + 0.587 + 0.114 = 1.
            if (grayScaleType == AppDefs.GRAYSCALE_TYPE.GRAYSCALE_Y)
            {
                red = 0.299;
                green = 0.587;
                blue = 0.114;
            }//if(grayScaleType==AppDefs.GRAYSCALE_TYPE.Y)

            // The override runs only when param is not null and the helper turns it into a generic
            // object. Each weight is then parsed on its own.
            if (param != null)
            {
                AppGenericObject gObj = AppFilterUtilsOperations.GetGenericObjectForGrayscaleFilteringFromString(param);
                if (gObj != null)
                {
                    try
                    {
                        // A failed parse keeps the weight chosen above, whether preset or context.
                        // A parsed value is divided by 10000, so "5000" becomes 0.5.
                        red = Convert.ToDouble(gObj.Object1);
                        red /= 10000;
                    }
                    catch
                    {
                    }
                    // Weights outside 0 to 1, such as a parsed 12000 (1.2) or a negative number,
                    // fall back to the context's stored value divided by 10000.
                    if (red < 0 || red > 1)
                        red = ApplicationGeneral.AppCurrentContext.GetInstance().RedCoeficient8BPP / 10000;

                    try
                    {
                        green = Convert.ToDouble(gObj.Object2);
                        green /= 10000;
                    }
                    catch
                    {
                    }
                    // Same range check and fallback for green as for red.
                    if (green < 0 || green > 1)
                        green = ApplicationGeneral.AppCurrentContext.GetInstance().GreenCoeficient8BPP / 10000;

                    try
                    {
                        blue = Convert.ToDouble(gObj.Object3);
                        blue/= 10000;
                    }
                    catch
                    {
                    }
                    // Same range check and fallback for blue.
                    if (blue < 0 || blue > 1)
                        blue = ApplicationGeneral.AppCurrentContext.GetInstance().BlueCoeficient8BPP / 10000;
                }//if (gObj != null)
            }//if (param != null)
                

            string localPixelFormat = TranslatePixelFormatToBPPString(image);
            // 64BPP and 48BPP images get an extra copy here before the general copy below.
            if (localPixelFormat.Equals("64BPP") || localPixelFormat.Equals("48BPP"))
            {
                image = new Bitmap(image);
            }//if (localPixelFormat.Equals("48BPP") || localPixelFormat.Equals("64BPP"))

            // Every input is copied, so the Grayscale filter always receives a fresh 32bpp ARGB
            // bitmap.
            image = new Bitmap(image);
            AForge.Imaging.Filters.Grayscale filter = new Grayscale(red, green, blue);

            image = filter.Apply(image);

            // Copies the result to 32 bits if its format name starts with 16BPP.
            image = ConvertTo32BppIfItIs16BPP(image);
            return image;
        }//public Bitmap CallGrayScaleFiltering(Bitmap image, object param, AppDefs.GRAYSCALE_TYPE grayScaleType)

        /// <summary>
        /// Filters by RGB ranges and a fill colour. The defaults come from the context, and fields
        /// of the generic object parsed from param override them one by one.
        /// </summary>
        public Bitmap CallColorFiltering(Bitmap image, object param)
        {
            ColorFiltering cf = new ColorFiltering();
            int minRed = ApplicationGeneral.AppCurrentContext.GetInstance().FilterDefaultValue_CF_MinRed;
            int maxRed = ApplicationGeneral.AppCurrentContext.GetInstance().FilterDefaultValue_CF_MaxRed;
            int minGreen = ApplicationGeneral.AppCurrentContext.GetInstance().FilterDefaultValue_CF_MinGreen;
            int maxGreen = ApplicationGeneral.AppCurrentContext.GetInstance().FilterDefaultValue_CF_MaxGreen;
            int minBlue = ApplicationGeneral.AppCurrentContext.GetInstance().FilterDefaultValue_CF_MinBlue;
            int maxBlue = ApplicationGeneral.AppCurrentContext.GetInstance().FilterDefaultValue_CF_MaxBlue;
            bool outsideInside = ApplicationGeneral.AppCurrentContext.GetInstance().FilterDefaultValue_CF_OutsideInside;
            Color fillColor = ApplicationGeneral.AppCurrentContext.GetInstance().FilterDefaultValue_CF_FillColor;
            // Object1 to Object6 hold the min and max for red, green and blue, Object7 the
            // OutsideInside flag, and Object8 to Object10 the fill colour components.
            AppGenericObject gObj = AppFilterUtilsOperations.GetGenericObjectForColorFilteringFromString(param);
            if (gObj != null)
            {
                try
                {
                    // Each field is parsed on its own, so a field that fails to convert keeps the
                    // context default while the others still apply.
                    minRed = Convert.ToInt32(gObj.Object1);
                }
                catch
                {
                }//catch

                try
                {
                    maxRed = Convert.ToInt32(gObj.Object2);
                }
                catch
                {
                }//catch

                try
                {
                    minGreen = Convert.ToInt32(gObj.Object3);
                }
                catch
                {
                }//catch
                try
                {
                    maxGreen = Convert.ToInt32(gObj.Object4);
                }
                catch
                {
                }//catch

                try
                {
                    minBlue = Convert.ToInt32(gObj.Object5);
                }
                catch
                {
                }//catch

                try
                {
                    maxBlue = Convert.ToInt32(gObj.Object6);
                }
                catch
                {
                }//catch

                try
                {
                    outsideInside = Convert.ToBoolean(gObj.Object7);
                }
                catch
                {
                }

                // The fill colour changes only if all three components convert and lie between 0
                // and 255, since Color.FromArgb throws otherwise. If any one fails, the whole
                // colour keeps the context default.
                try
                {
                    int red = Convert.ToInt32(gObj.Object8);
                    int green = Convert.ToInt32(gObj.Object9);
                    int blue = Convert.ToInt32(gObj.Object10);
                    fillColor = Color.FromArgb(red, green, blue);
                }
                catch
                {
                }//catch
            }//if (gObj != null)

            
            cf.Red = new IntRange(minRed, maxRed);
            
            cf.Green = new IntRange(minGreen, maxGreen);
            cf.Blue = new IntRange(minBlue, maxBlue);
            // The OutsideInside flag decides whether pixels outside the ranges or inside them are
            // replaced by the fill colour.
            cf.FillOutsideRange = outsideInside;
            cf.FillColor = new RGB(fillColor);
            // apply the filter
            image = cf.Apply(image);
            return image;
        }//public Bitmap CallColorFiltering(Bitmap image, object param)

        /// <summary>
        /// Inverts each channel value v to 255 − v.
        /// </summary>
        public Bitmap CallInvertFilter(Bitmap image)
        {
            AForge.Imaging.Filters.Invert filter = new AForge.Imaging.Filters.Invert();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallInvertFilter(Bitmap image)

        public Bitmap CallSobelEdgeDetectorFilter(Bitmap image)
        {
            // Runs the Sobel edge detector with its default settings.
            AForge.Imaging.Filters.SobelEdgeDetector filter = new AForge.Imaging.Filters.SobelEdgeDetector();
            image = filter.Apply(image);

            return image;
        }//public Bitmap CallSobelEdgeDetectorFilter(Bitmap image)


        public Bitmap CallSepiaFilter(Bitmap image)
        {
            // Runs AForge Sepia, which recolours the image in brown tones.
            AForge.Imaging.Filters.Sepia filter = new AForge.Imaging.Filters.Sepia();
            image = filter.Apply(image);
            return image;
        }//public Bitmap CallSepiaFilter(Bitmap image)

        /// <summary>
        /// Thresholds at the given value, then copies the result to 32 bits if its format name
        /// starts with 16BPP.
        /// </summary>
        public Bitmap CallThresholdFilter(Bitmap image, int thresholdValue)
        {
            AForge.Imaging.Filters.Threshold filter = new AForge.Imaging.Filters.Threshold(thresholdValue);
            image = filter.Apply(image);

            image = ConvertTo32BppIfItIs16BPP(image);

            return image;
        }//public Bitmap CallThresholdFilter(Bitmap image, int thresholdValue)

        /// <summary>
        /// Maps a PixelFormat to the short names filter definitions use. The three 16-bit colour
        /// formats all give "16BPP", grayscale gives "16BPPG", and 32bpp ARGB, PArgb and RGB all
        /// give "32BPP". Any other format, including 4bpp and flag values, leaves the result empty.
        /// </summary>
        public string TranslatePixelFormatToBPPString(Bitmap image)
        {
            string imagePixelFormat = string.Empty;
            if (image.PixelFormat == PixelFormat.Format1bppIndexed)
            {
                imagePixelFormat = "1BPP";
            }//if(image.PixelFormat==PixelFormat.Format1bppIndexed)
            else if (image.PixelFormat == PixelFormat.Format4bppIndexed)
            {
                imagePixelFormat = "4BPP";
            }//else if(image.PixelFormat==PixelFormat.Format4bppIndexed)
            else if (image.PixelFormat == PixelFormat.Format8bppIndexed)
            {
                imagePixelFormat = "8BPP";
            }//else if(image.PixelFormat==PixelFormat.Format8bppIndexed)
            else if (image.PixelFormat == PixelFormat.Format16bppRgb565 || image.PixelFormat == PixelFormat.Format16bppRgb555
                || image.PixelFormat == PixelFormat.Format16bppArgb1555)
            {
                imagePixelFormat = "16BPP";
            }
            else if (image.PixelFormat == PixelFormat.Format16bppGrayScale)
            {
                imagePixelFormat = "16BPPG";
            }//else if(image.PixelFormat==PixelFormat.Format16bppGrayScale)
            else if (image.PixelFormat == PixelFormat.Format24bppRgb)
            {
                imagePixelFormat = "24BPP";
            }//else if(image.PixelFormat==PixelFormat.Format24bppRgb) 
            else if (image.PixelFormat == PixelFormat.Format32bppArgb
                || image.PixelFormat == PixelFormat.Format32bppPArgb || image.PixelFormat == PixelFormat.Format32bppRgb)
            {
                imagePixelFormat = "32BPP";
            }//else if(image.PixelFormat==PixelFormat.Format32bppArgb
            else if (image.PixelFormat == PixelFormat.Format48bppRgb)
            {
                imagePixelFormat = "48BPP";
            }//else if(image.PixelFormat==PixelFormat.Format48bppRgb)
            else if (image.PixelFormat == PixelFormat.Format64bppArgb
                || image.PixelFormat == PixelFormat.Format64bppPArgb)
            {
                imagePixelFormat = "64BPP";
            }//else if(image.PixelFormat==PixelFormat.Format64bppArgb
            return imagePixelFormat;
        }//public string TranslatePixelFormatToBPPString(Bitmap image)

        /// <summary>
        /// Reverse mapping, case-sensitive. "32BPP" and "64BPP" give the ARGB variants, and any
        /// unknown string gives PixelFormat.Undefined.
        /// </summary>
        public PixelFormat TranslateBPPStringToPixelFormat(string bppString)
        {
            PixelFormat convertToBPP = PixelFormat.Undefined;
            if (bppString.Equals("1BPP"))
            {
                convertToBPP = PixelFormat.Format1bppIndexed;
            }//if(filter.ConvertToThisPixelFormat.Equals("1BPP"))
            else if (bppString.Equals("4BPP"))
            {
                convertToBPP = PixelFormat.Format4bppIndexed;
            }//else if(filter.ConvertToThisPixelFormat.Equals("4BPP"))
            else if (bppString.Equals("8BPP"))
            {
                convertToBPP = PixelFormat.Format8bppIndexed;
            }//else if(filter.ConvertToThisPixelFormat.Equals("8BPP"))
            else if (bppString.Equals("16BPPG"))
            {
                convertToBPP = PixelFormat.Format16bppGrayScale;
            }//else if(filter.ConvertToThisPixelFormat.Equals("16BPPG"))
            //Questionable:
            //One can not determine if the conversion to 16BPPC is requested from here because all 16BPP formats, Format16bppRgb565, Format16bppRgb555, Format16bppArgb1555
            //translate to 16BPP and we don't know what the client is requesting
            else if (bppString.Equals("16BPPC"))
            {
                convertToBPP = PixelFormat.Format16bppRgb555;
            }//else if(filter.ConvertToThisPixelFormat.Equals("16BPPC"))
            else if (bppString.Equals("24BPP"))
            {
                convertToBPP = PixelFormat.Format24bppRgb;
            }//else if(filter.ConvertToThisPixelFormat.Equals("24BPP"))
            else if (bppString.Equals("32BPP"))
            {
                convertToBPP = PixelFormat.Format32bppArgb;
            }//else if(filter.ConvertToThisPixelFormat.Equals("32BPP"))
            else if (bppString.Equals("48BPP"))
            {
                convertToBPP = PixelFormat.Format48bppRgb;
            }//else if(filter.ConvertToThisPixelFormat.Equals("48BPP"))
            else if (bppString.Equals("64BPP"))
            {
                convertToBPP = PixelFormat.Format64bppArgb;
            }//else if(filter.ConvertToThisPixelFormat.Equals("64BPP"))
            return convertToBPP;
        }//public PixelFormat TranslateBPPStringToPixelFormat(string bppString)

        #region Conversions
        /// <summary>
        /// Returns an 8bpp indexed image unchanged. Otherwise it converts only when the method is
        /// AForge_GrayScale, and for any other method it returns the image in its current format.
        /// </summary>
        public Bitmap ConvertTo8BppAccordingToMethod(AppDefs.METHODS_FOR_IMAGE_CONVERSION_TO_8BPP method, Bitmap image)
        {
            if (image.PixelFormat == PixelFormat.Format8bppIndexed)
            {
                return image;
            }//if (image.PixelFormat==PixelFormat.Format8bppIndexed)

            if (method == AppDefs.METHODS_FOR_IMAGE_CONVERSION_TO_8BPP.AForge_GrayScale)
            {
                //First we have to convert the image to something that has at least 3 channels: in the case if Format24bppRgb the conversion to 8BPP can not work. Also, EncoderParameterValueType.
                //if the image pixel format is 24BPP the EncoderParameterValueType.ValueTypeByte can not work for quality Encoder.Quality and encodings PNG, JPG are not possible.
                if (!(this.TranslatePixelFormatToBPPString(image).Equals("24BPP") || this.TranslatePixelFormatToBPPString(image).Equals("32BPP")))
                {
                    // Formats other than 24BPP and 32BPP are first converted to 32bpp ARGB, so the
                    // Grayscale filter gets a colour input it can reduce to 8 bits.
                    image = AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(image, PixelFormat.Format32bppArgb);
                }//if(!(pixelFormat.Equals("24BPP") || pixelFormat.Equals("32BPP")))


                //For 8BPP, an Indexed image (256 possible colors for each pixel)...
                //...I've chosen grayscale conversion since it is what I found on internet as best solution so far..
                double red, green, blue;
                // Same scaling of stored weights as CallGrayScaleFiltering, so a stored 2990
                // becomes 0.299.
                red = AppCurrentContext.GetInstance().RedCoeficient8BPP;
                red /= 10000;
                green = AppCurrentContext.GetInstance().GreenCoeficient8BPP;
                green /= 10000;
                blue = AppCurrentContext.GetInstance().BlueCoeficient8BPP;
                blue /= 10000;

                Grayscale filter = new Grayscale(red, green, blue);
                image = filter.Apply(image);
            }//if (method==METHODS_FOR_IMAGE_CONVERSION_TO_8BPP.BY_GRAYSCALE)
            return image;
        }//public Bitmap ConvertTo8BppAccordingToMethod(AppDefs.METHODS_FOR_IMAGE_CONVERSION_TO_8BPP method, Bitmap image)

        /// <summary>
        /// Returns a 16bpp grayscale image unchanged. Any format other than 48BPP or 64BPP is first
        /// converted to 48bpp RGB, so the Grayscale filter produces a 16-bit grayscale image from
        /// it.
        /// </summary>
        public Bitmap ConvertTo16BPPG(Bitmap image)
        {
            if (image.PixelFormat == PixelFormat.Format16bppGrayScale)
            {
                return image;
            }//if (image.PixelFormat==PixelFormat.Format16bppGrayScale)

            if (!(this.TranslatePixelFormatToBPPString(image).Equals("48BPP") || this.TranslatePixelFormatToBPPString(image).Equals("64BPP")))
            {
                //convert to format48...
                image = AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(image, PixelFormat.Format48bppRgb);
            }//if(!(pixelFormat.Equals("48BPP") || pixelFormat.Equals("64BPP")))

            // Divides the context weights by 10000 directly in the call, unlike the separate
            // double division used elsewhere in this class.
            Grayscale filter = new Grayscale(AppCurrentContext.GetInstance().RedCoeficient8BPP / 10000, AppCurrentContext.GetInstance().GreenCoeficient8BPP / 10000, AppCurrentContext.GetInstance().BlueCoeficient8BPP / 10000);
            image = filter.Apply(image);

            return image;
        }//public Bitmap ConvertTo16BPPG(Bitmap image)
        #endregion Conversions
        
        /// <summary>
        /// Both "16BPP" and "16BPPG" start with "16BPP", so every 16-bit format is copied through
        /// Bitmap(Image) into 32bpp ARGB. Other formats are returned as the same object.
        /// </summary>
        public Bitmap ConvertTo32BppIfItIs16BPP(Bitmap image)
        {
            string imagePixelFormat = this.TranslatePixelFormatToBPPString(image);
            if (imagePixelFormat.ToUpper().StartsWith("16BPP"))
            {//images stored on (server) look like being corrupted
                //when I save it as PNG with format Bpp32bppArgv it is OK
                //In general, 16Bppxxxxx and 48BPPxx are not supported by PNG encoder so the
                //picture got corrupted
                image = new Bitmap(image);
            }//if (imagePixelFormat.ToUpper().StartsWith("16BPP"))
            return image;
        }//public Bitmap ConvertTo32BppIfItIs16BPP(Bitmap image)

        /// <summary>
        /// Static helper that copies bitmaps in the listed formats into 32bpp ARGB.
        /// Format8bppIndexed, Format24bppRgb and Format32bppArgb, along with any other unlisted
        /// format, are returned as the same object. Unlike the list in FilterImage, this one
        /// includes Format4bppIndexed.
        /// </summary>
        public static Bitmap ConvertImageTo32BppIfNotInAcceptedFormat(Bitmap bitmap)
        {
            if (bitmap.PixelFormat == PixelFormat.Alpha || bitmap.PixelFormat == PixelFormat.Canonical || bitmap.PixelFormat == PixelFormat.Undefined
                    || bitmap.PixelFormat == PixelFormat.Extended || bitmap.PixelFormat == PixelFormat.Format16bppArgb1555
                    || bitmap.PixelFormat == PixelFormat.Format16bppGrayScale || bitmap.PixelFormat == PixelFormat.Format16bppRgb555
                    || bitmap.PixelFormat == PixelFormat.Format16bppRgb565 || bitmap.PixelFormat == PixelFormat.Format1bppIndexed
                    || bitmap.PixelFormat == PixelFormat.Format4bppIndexed
                    || bitmap.PixelFormat == PixelFormat.Format32bppRgb || bitmap.PixelFormat == PixelFormat.Format32bppPArgb || bitmap.PixelFormat == PixelFormat.Format48bppRgb
                    || bitmap.PixelFormat == PixelFormat.Format64bppArgb || bitmap.PixelFormat == PixelFormat.Format64bppPArgb
                    || bitmap.PixelFormat == PixelFormat.Gdi || bitmap.PixelFormat == PixelFormat.Indexed || bitmap.PixelFormat == PixelFormat.Max
                    || bitmap.PixelFormat == PixelFormat.PAlpha || bitmap.PixelFormat == PixelFormat.Undefined)
            {
                bitmap = new Bitmap(bitmap);
            }//if(bitmap.PixelFormat==PixelFormat.Alpha || ...
            return bitmap;
        }//public static Bitmap ConvertImageTo32BppIfNotInAcceptedFormat(Bitmap bitmap)
        #endregion FilterFunctionality
    }//public class AppFilterOperations : AppGeneralOperations
}//namespace GarmeDor.WindowsNudger.Operations

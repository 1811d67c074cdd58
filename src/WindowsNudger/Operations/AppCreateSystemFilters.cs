/*
 * Builds the fixed catalogue of built-in image filters as plain data and appends it to a list the
 * caller owns. For each filter it creates an AppSystemFilter and sets a display name, a category
 * string, a help text, the pixel formats it accepts, a conversion target format, an identifier
 * from AppDefs and the system-filter type marker, then adds it. No filter is run or configured
 * here, and the default settings quoted in the descriptions are text only. The class holds no
 * state, so the list's contents and order come entirely from the sequence of statements in the one
 * method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ApplicationGeneral;
using ApplicationWrapper;

namespace GarmeDor.WindowsNudger.Operations
{
    /// <summary>
    /// This class is responsible for creating the definitions of the 'system filters'
    /// and adding them to a list.
    /// </summary>
    public class AppCreateSystemFilters
    {
        /// <summary>
        /// Has no fields and does no setup, so any instance works and one can be reused. All the
        /// work is in CreateAndAddSystemFiltersToList, which needs nothing from the constructor.
        /// </summary>
        public AppCreateSystemFilters()
        {
            // Do Nothing
        }


        /// <summary>
        /// Appends 124 entries to the caller's list in the order written below and returns nothing.
        /// The list is never cleared or searched first, so items already in it stay ahead of these.
        /// Calling twice on the same list appends a second full set with the same names and guids.
        /// A null list throws NullReferenceException at the first Add, after one entry object has
        /// been built. Each entry gets its own new SupportedPixelFormats list, so changing one
        /// entry's formats never affects another.
        /// </summary>
        public void CreateAndAddSystemFiltersToList(List<IFPFilter> _systemFilters)
        {
            //
            // SATURATION CORRECTION - NORMAL
            //
            AppSystemFilter fSaturationCorrectionNormal = new AppSystemFilter();

            // Name and FilterGuid both come from AppDefs constants that pair by naming. Keeping an
            // entry's two values in step is a manual rule: nothing here checks that a name or guid
            // is unique across the 124 entries.
            fSaturationCorrectionNormal.Name = AppDefs.FILTER_NAME_SATURATION_CORRECTION;
            // Categories are string literals, not constants, so entries share a group only when
            // the text matches exactly. The first six entries all use "HSL Filters", and every
            // category's entries are added as one unbroken run in this method.
            fSaturationCorrectionNormal.FilterCategory = "HSL Filters";
            // The adjust value quoted as a default is documentation only. This method sets no
            // filter parameter, so the text stays accurate only if it is edited by hand whenever
            // the real default changes.
            fSaturationCorrectionNormal.Description =
                "The filter operates in HSL color space and adjusts pixels' saturation value, increasing it or decreasing by specified percentage. The filters is based on HSLLinear filter, passing work to it after recalculating saturation adjust value to input/output ranges of the HSLLinear filter. Default values: adjustValue = 0.2 (20% from [-1, 1])";
            // Formats are named by the literal strings "8BPP", "24BPP" and "32BPP", repeated in
            // each block, so renaming a format means editing every entry. In every entry the
            // formats are added in ascending bit depth.
            fSaturationCorrectionNormal.SupportedPixelFormats = new List<string>();
            fSaturationCorrectionNormal.SupportedPixelFormats.Add("24BPP");
            fSaturationCorrectionNormal.SupportedPixelFormats.Add("32BPP");
            // The conversion target is one of the formats in the entry's own supported list. This
            // holds for every entry in the method, and the target is always "24BPP" or "8BPP",
            // never "32BPP".
            fSaturationCorrectionNormal.ConvertToThisPixelFormat = "24BPP";
            fSaturationCorrectionNormal.FilterGuid = AppDefs.FILTER_NAME_SATURATION_CORRECTION_GUID;
            // Every entry built by this method gets this same marker. Between entries, only name,
            // guid, category, description and formats differ.
            fSaturationCorrectionNormal.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            // Added first, so if the list starts empty this entry sits at index 0. The append
            // order below is the order in which anyone walking the list meets the filters.
            _systemFilters.Add(fSaturationCorrectionNormal);


            //
            // SATURATION CORRECTION - NEGATIVE
            //
            AppSystemFilter fSaturationCorrectionNegative = new AppSystemFilter();

            // The negative variant is a separate entry with its own name and guid, not a setting
            // of the normal one. The two differ only in name, guid and the sign of the default
            // quoted in the text.
            fSaturationCorrectionNegative.Name = AppDefs.FILTER_NAME_SATURATION_CORRECTION_NEGATIVE;
            fSaturationCorrectionNegative.FilterCategory = "HSL Filters";
            fSaturationCorrectionNegative.Description =
                "The filter operates in HSL color space and adjusts pixels' saturation value, increasing it or decreasing by specified percentage. The filters is based on HSLLinear filter, passing work to it after recalculating saturation adjust value to input/output ranges of the HSLLinear filter. Default values: adjustValue = -0.2 (-20% from [-1, 1])";
            fSaturationCorrectionNegative.SupportedPixelFormats = new List<string>();
            fSaturationCorrectionNegative.SupportedPixelFormats.Add("24BPP");
            fSaturationCorrectionNegative.SupportedPixelFormats.Add("32BPP");
            fSaturationCorrectionNegative.ConvertToThisPixelFormat = "24BPP";
            // A guid distinct from the positive variant's lets the two saturation entries be told
            // apart even where their category and formats are identical.
            fSaturationCorrectionNegative.FilterGuid = AppDefs.FILTER_NAME_SATURATION_CORRECTION_NEGATIVE_GUID;
            fSaturationCorrectionNegative.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fSaturationCorrectionNegative);


            //
            // HUE MODIFIER
            //
            AppSystemFilter fHueModifier = new AppSystemFilter();

            // Per its text, hue is forced to one value while saturation and luminance are kept.
            // With the quoted default of 180, a pure red pixel (hue 0) would come out cyan (hue
            // 180), and every pixel ends up with that same hue.
            fHueModifier.Name = AppDefs.FILTER_NAME_HUE_MODIFIER;
            fHueModifier.FilterCategory = "HSL Filters";
            fHueModifier.Description =
                "The filter operates in HSL color space and updates pixels' hue values setting it to the specified value (luminance and saturation are kept unchanged). The result of the filter looks like the image is observed through a glass of the given color. Default value is 180.";
            fHueModifier.SupportedPixelFormats = new List<string>();
            fHueModifier.SupportedPixelFormats.Add("24BPP");
            fHueModifier.SupportedPixelFormats.Add("32BPP");
            fHueModifier.ConvertToThisPixelFormat = "24BPP";
            fHueModifier.FilterGuid = AppDefs.FILTER_NAME_HUE_MODIFIER_GUID;
            fHueModifier.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fHueModifier);


            //
            // HSL LINEAR
            //
            AppSystemFilter fHSLLinear = new AppSystemFilter();

            // The text describes a linear map from input ranges to output ranges. If the input
            // saturation range is the full 0 to 1, the quoted OutSaturation of (0.25, 1) sends 0
            // to 0.25, 0.5 to 0.25 + 0.5 × 0.75 = 0.625, and 1 to 1.
            fHSLLinear.Name = AppDefs.FILTER_NAME_HSL_LINEAR;
            fHSLLinear.FilterCategory = "HSL Filters";
            fHSLLinear.Description =
                "The filter operates in HSL color space and provides with the facility of luminance and saturation linear correction - mapping specified channels' input ranges to specified output ranges. Default values are: InLuminance = DoubleRange(0, 0.85); OutSaturation = new DoubleRange(0.25, 1);";
            fHSLLinear.SupportedPixelFormats = new List<string>();
            fHSLLinear.SupportedPixelFormats.Add("24BPP");
            fHSLLinear.SupportedPixelFormats.Add("32BPP");
            fHSLLinear.ConvertToThisPixelFormat = "24BPP";
            fHSLLinear.FilterGuid = AppDefs.FILTER_NAME_HSL_LINEAR_GUID;
            fHSLLinear.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            // Appended fourth. The saturation and brightness entries around it say in their text
            // that they hand work to this mapping, but this list keeps no link between entries.
            _systemFilters.Add(fHSLLinear);


            //
            // BRIGHTNESS CORRECTION NORMAL
            //
            AppSystemFilter fBrightnessCorrectionNormal = new AppSystemFilter();

            // The brightness entries sit under "HSL Filters" because, by their text, they change
            // HSL luminance rather than RGB values directly. The quoted adjustValue of 0.1 is a
            // fraction of the range, as with the saturation entries.
            fBrightnessCorrectionNormal.Name = AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION;
            fBrightnessCorrectionNormal.FilterCategory = "HSL Filters";
            fBrightnessCorrectionNormal.Description =
                "The filter operates in HSL color space and adjusts pixels' brightness value using luminance value of HSL color space, increasing it or decreasing by specified percentage. The filters is based on HSLLinear filter, passing work to it after recalculating brightness adjust value to input/output ranges of the HSLLinear filter. Default value is: adjustValue = 0.1;";
            fBrightnessCorrectionNormal.SupportedPixelFormats = new List<string>();
            fBrightnessCorrectionNormal.SupportedPixelFormats.Add("24BPP");
            fBrightnessCorrectionNormal.SupportedPixelFormats.Add("32BPP");
            fBrightnessCorrectionNormal.ConvertToThisPixelFormat = "24BPP";
            fBrightnessCorrectionNormal.FilterGuid = AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION_GUID;
            fBrightnessCorrectionNormal.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fBrightnessCorrectionNormal);


            //
            // BRIGHTNESS CORRECTION NEGATIVE
            //
            AppSystemFilter fBrightnessCorrectionNegative = new AppSystemFilter();

            // Added straight after the positive brightness entry. With an empty starting list, the
            // six HSL entries occupy indexes 0 to 5.
            fBrightnessCorrectionNegative.Name = AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION_NEGATIVE;
            fBrightnessCorrectionNegative.FilterCategory = "HSL Filters";
            fBrightnessCorrectionNegative.Description =
                "The filter operates in HSL color space and adjusts pixels' brightness value using luminance value of HSL color space, increasing it or decreasing by specified percentage. The filters is based on HSLLinear filter, passing work to it after recalculating brightness adjust value to input/output ranges of the HSLLinear filter.  Default value is: adjustValue = -0.1;";
            fBrightnessCorrectionNegative.SupportedPixelFormats = new List<string>();
            fBrightnessCorrectionNegative.SupportedPixelFormats.Add("24BPP");
            fBrightnessCorrectionNegative.SupportedPixelFormats.Add("32BPP");
            fBrightnessCorrectionNegative.ConvertToThisPixelFormat = "24BPP";
            fBrightnessCorrectionNegative.FilterGuid = AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION_NEGATIVE_GUID;
            fBrightnessCorrectionNegative.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fBrightnessCorrectionNegative);


            //
            // Replace RGB B : R R R
            //
            AppSystemFilter fReplaceRGBBRRR = new AppSystemFilter();

            // Six single-channel replacement entries start here. Variable names and section
            // headers carry letter codes that nothing reads, so only Name and FilterGuid identify
            // an entry. Per the text, a pixel (200, 100, 50) in R, G, B order becomes (200, 100,
            // 200) here, blue taking red's value.
            fReplaceRGBBRRR.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_RED;
            // From here the category is "Color Filters". It covers the next 48 entries, through
            // the sepia entry.
            fReplaceRGBBRRR.FilterCategory = "Color Filters";
            // All six single-channel entries share this text except its last sentence, which names
            // the channels. That sentence is the one to change if a mapping changes.
            fReplaceRGBBRRR.Description =
                "Replaces specified RGB channel of color image with specified grayscale image. The filter is quite useful in conjunction with ExtractChannel filter (however may be used alone in some cases). Using the ExtractChannel filter it is possible to extract one of RGB channel, perform some image processing with it and then put it back into the original color image. This filter replaces the blue channel with the red channel.";
            fReplaceRGBBRRR.SupportedPixelFormats = new List<string>();
            fReplaceRGBBRRR.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBBRRR.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBBRRR.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBBRRR.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_RED_GUID;
            fReplaceRGBBRRR.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBBRRR);


            //
            // Replace RGB B : B B R
            //
            AppSystemFilter fReplaceRGBBBBR = new AppSystemFilter();

            // Per its last sentence, blue takes green's value, so (200, 100, 50) becomes (200,
            // 100, 100).
            fReplaceRGBBBBR.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_GREEN;
            fReplaceRGBBBBR.FilterCategory = "Color Filters";
            fReplaceRGBBBBR.Description =
                "Replaces specified RGB channel of color image with specified grayscale image. The filter is quite useful in conjunction with ExtractChannel filter (however may be used alone in some cases). Using the ExtractChannel filter it is possible to extract one of RGB channel, perform some image processing with it and then put it back into the original color image. This filter replaces the blue channel with the green channel.";
            fReplaceRGBBBBR.SupportedPixelFormats = new List<string>();
            fReplaceRGBBBBR.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBBBBR.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBBBBR.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBBBBR.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_GREEN_GUID;
            fReplaceRGBBBBR.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBBBBR);


            //
            // Replace RGB G : B G R
            //
            AppSystemFilter fReplaceRGBGBGR = new AppSystemFilter();

            // Green takes blue's value here, so (200, 100, 50) becomes (200, 50, 50) and green's
            // original data is lost.
            fReplaceRGBGBGR.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_BLUE;
            fReplaceRGBGBGR.FilterCategory = "Color Filters";
            fReplaceRGBGBGR.Description =
                "Replaces specified RGB channel of color image with specified grayscale image. The filter is quite useful in conjunction with ExtractChannel filter (however may be used alone in some cases). Using the ExtractChannel filter it is possible to extract one of RGB channel, perform some image processing with it and then put it back into the original color image. This filter replaces the green channel with the blue channel.";
            fReplaceRGBGBGR.SupportedPixelFormats = new List<string>();
            fReplaceRGBGBGR.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBGBGR.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBGBGR.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBGBGR.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_BLUE_GUID;
            fReplaceRGBGBGR.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBGBGR);


            //
            // Replace RGB G : G R R
            //
            AppSystemFilter fReplaceRGBGGRR = new AppSystemFilter();

            // Green takes red's value here, so (200, 100, 50) becomes (200, 200, 50).
            fReplaceRGBGGRR.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_RED;
            fReplaceRGBGGRR.FilterCategory = "Color Filters";
            fReplaceRGBGGRR.Description =
                "Replaces specified RGB channel of color image with specified grayscale image. The filter is quite useful in conjunction with ExtractChannel filter (however may be used alone in some cases). Using the ExtractChannel filter it is possible to extract one of RGB channel, perform some image processing with it and then put it back into the original color image. This filter replaces the green channel with the red channel.";
            fReplaceRGBGGRR.SupportedPixelFormats = new List<string>();
            fReplaceRGBGGRR.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBGGRR.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBGGRR.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBGGRR.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_RED_GUID;
            fReplaceRGBGGRR.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBGGRR);


            //
            // Replace RGB R : G G B
            //
            AppSystemFilter fReplaceRGBRGGB = new AppSystemFilter();

            // Red takes green's value here, so (200, 100, 50) becomes (100, 100, 50).
            fReplaceRGBRGGB.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_GREEN;
            fReplaceRGBRGGB.FilterCategory = "Color Filters";
            fReplaceRGBRGGB.Description =
                "Replaces specified RGB channel of color image with specified grayscale image. The filter is quite useful in conjunction with ExtractChannel filter (however may be used alone in some cases). Using the ExtractChannel filter it is possible to extract one of RGB channel, perform some image processing with it and then put it back into the original color image. This filter replaces the red channel with the green channel.";
            fReplaceRGBRGGB.SupportedPixelFormats = new List<string>();
            fReplaceRGBRGGB.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBRGGB.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBRGGB.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBRGGB.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_GREEN_GUID;
            fReplaceRGBRGGB.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBRGGB);


            //
            // Replace RGB R : B B R
            //
            AppSystemFilter fReplaceRGBRBBR = new AppSystemFilter();

            // Red takes blue's value here, so (200, 100, 50) becomes (50, 100, 50). This is the
            // last of the six single-channel entries.
            fReplaceRGBRBBR.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_BLUE;
            fReplaceRGBRBBR.FilterCategory = "Color Filters";
            fReplaceRGBRBBR.Description =
                "Replaces specified RGB channel of color image with specified grayscale image. The filter is quite useful in conjunction with ExtractChannel filter (however may be used alone in some cases). Using the ExtractChannel filter it is possible to extract one of RGB channel, perform some image processing with it and then put it back into the original color image. This filter replaces the red channel with the blue channel.";
            fReplaceRGBRBBR.SupportedPixelFormats = new List<string>();
            fReplaceRGBRBBR.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBRBBR.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBRBBR.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBRBBR.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_BLUE_GUID;
            fReplaceRGBRBBR.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBRBBR);

            //
            // Replace RGB R,G,B : R : R R R
            //
            AppSystemFilter fReplaceRGBRRRR = new AppSystemFilter();

            // 27 entries start here, one for each ordered choice of three source channels (3 × 3 ×
            // 3). They are listed red-first, then green-first, then blue-first, and within each
            // group in R, G, B order. The text lists new red, green and blue in turn. Here all
            // three take red, so (200, 100, 50) becomes (200, 200, 200), a gray image built from
            // red alone.
            fReplaceRGBRRRR.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_RED;
            fReplaceRGBRRRR.FilterCategory = "Color Filters";
            // From here the descriptions are one sentence each. The listed channel order is the
            // only thing that tells one text from another.
            fReplaceRGBRRRR.Description =
                "Replaces all channels with Red channel.";
            fReplaceRGBRRRR.SupportedPixelFormats = new List<string>();
            fReplaceRGBRRRR.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBRRRR.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBRRRR.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBRRRR.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_RED_GUID;
            fReplaceRGBRRRR.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBRRRR);


            //
            // Replace RGB R,G,BR : R : R R G
            //
            AppSystemFilter fReplaceRGBRRRRG = new AppSystemFilter();

            // New red and green take red, and new blue takes green, so (200, 100, 50) becomes
            // (200, 200, 100).
            fReplaceRGBRRRRG.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_GREEN;
            fReplaceRGBRRRRG.FilterCategory = "Color Filters";
            fReplaceRGBRRRRG.Description =
                "Replaces Red, Green and Blue channels with Red, Red and Green.";
            fReplaceRGBRRRRG.SupportedPixelFormats = new List<string>();
            fReplaceRGBRRRRG.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBRRRRG.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBRRRRG.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBRRRRG.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_GREEN_GUID;
            fReplaceRGBRRRRG.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBRRRRG);



            //
            // Replace RGB R,G,BR : R : R R B
            //
            AppSystemFilter fReplaceRGBRRRRB = new AppSystemFilter();

            // New red and green take red, and blue keeps its own value, so (200, 100, 50) becomes
            // (200, 200, 50).
            fReplaceRGBRRRRB.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_BLUE;
            fReplaceRGBRRRRB.FilterCategory = "Color Filters";
            fReplaceRGBRRRRB.Description =
                "Replaces Red, Green and Blue channels with Red, Red and Blue.";
            fReplaceRGBRRRRB.SupportedPixelFormats = new List<string>();
            fReplaceRGBRRRRB.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBRRRRB.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBRRRRB.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBRRRRB.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_BLUE_GUID;
            fReplaceRGBRRRRB.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBRRRRB);

            //
            // Replace RGB R,G,B: R,G,G : R : G R R
            //
            AppSystemFilter fReplaceRGBRGRRRR = new AppSystemFilter();

            // Red and green keep their values, and new blue takes red, so (200, 100, 50) becomes
            // (200, 100, 200).
            fReplaceRGBRGRRRR.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_RED;
            fReplaceRGBRGRRRR.FilterCategory = "Color Filters";
            fReplaceRGBRGRRRR.Description =
                "Replaces Red, Green and Blue channels with Red, Green and Red.";
            fReplaceRGBRGRRRR.SupportedPixelFormats = new List<string>();
            fReplaceRGBRGRRRR.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBRGRRRR.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBRGRRRR.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBRGRRRR.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_RED_GUID;
            fReplaceRGBRGRRRR.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBRGRRRR);

            //
            // Replace RGB R,G,B: R,G,G : R : G G G
            //
            AppSystemFilter fReplaceRGBRGRRGG = new AppSystemFilter();

            // Red and green keep their values, and new blue takes green, so (200, 100, 50) becomes
            // (200, 100, 100).
            fReplaceRGBRGRRGG.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_GREEN;
            fReplaceRGBRGRRGG.FilterCategory = "Color Filters";
            fReplaceRGBRGRRGG.Description =
                "Replaces Red, Green and Blue channels with Red, Green and Green.";
            fReplaceRGBRGRRGG.SupportedPixelFormats = new List<string>();
            fReplaceRGBRGRRGG.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBRGRRGG.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBRGRRGG.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBRGRRGG.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_GREEN_GUID;
            fReplaceRGBRGRRGG.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBRGRRGG);

            //
            // Replace RGB R,G,B: R,G,G : R : G G B
            //
            AppSystemFilter fReplaceRGBRGRRGB = new AppSystemFilter();

            // Each channel maps to itself, so by its text (200, 100, 50) stays (200, 100, 50).
            // This entry completes the set of 27.
            fReplaceRGBRGRRGB.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_BLUE;
            fReplaceRGBRGRRGB.FilterCategory = "Color Filters";
            fReplaceRGBRGRRGB.Description =
                "Replaces Red, Green and Blue channels with Red, Green and Blue.";
            fReplaceRGBRGRRGB.SupportedPixelFormats = new List<string>();
            fReplaceRGBRGRRGB.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBRGRRGB.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBRGRRGB.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBRGRRGB.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_BLUE_GUID;
            fReplaceRGBRGRRGB.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBRGRRGB);


            //
            // Replace RGB R, G, B : R, B, B : R : B R R
            //
            AppSystemFilter fReplaceRGBRBRRBR = new AppSystemFilter();

            // Red stays, new green takes blue, and new blue takes red, so (200, 100, 50) becomes
            // (200, 50, 200).
            fReplaceRGBRBRRBR.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_RED;
            fReplaceRGBRBRRBR.FilterCategory = "Color Filters";
            fReplaceRGBRBRRBR.Description =
                "Replaces Red, Green and Blue channels with Red, Blue and Red.";
            fReplaceRGBRBRRBR.SupportedPixelFormats = new List<string>();
            fReplaceRGBRBRRBR.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBRBRRBR.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBRBRRBR.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBRBRRBR.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_RED_GUID;
            fReplaceRGBRBRRBR.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBRBRRBR);

            //
            // Replace RGB R, G, B : R, B, B : R : B G R
            //
            AppSystemFilter fReplaceRGBRBRRBG = new AppSystemFilter();

            // Red stays while green and blue swap, so (200, 100, 50) becomes (200, 50, 100).
            // Applying it twice gives back the original pixel.
            fReplaceRGBRBRRBG.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_GREEN;
            fReplaceRGBRBRRBG.FilterCategory = "Color Filters";
            fReplaceRGBRBRRBG.Description =
                "Replaces Red, Green and Blue channels with Red, Blue and Green.";
            fReplaceRGBRBRRBG.SupportedPixelFormats = new List<string>();
            fReplaceRGBRBRRBG.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBRBRRBG.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBRBRRBG.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBRBRRBG.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_GREEN_GUID;
            fReplaceRGBRBRRBG.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBRBRRBG);


            //
            // Replace RGB R, G, B : R, B, B : R : B B B
            //
            AppSystemFilter fReplaceRGBRBRRBB = new AppSystemFilter();

            // Red stays, and green and blue both take blue, so (200, 100, 50) becomes (200, 50,
            // 50).
            fReplaceRGBRBRRBB.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_BLUE;
            fReplaceRGBRBRRBB.FilterCategory = "Color Filters";
            fReplaceRGBRBRRBB.Description =
                "Replaces Red, Green and Blue channels with Red, Blue and Blue.";
            fReplaceRGBRBRRBB.SupportedPixelFormats = new List<string>();
            fReplaceRGBRBRRBB.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBRBRRBB.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBRBRRBB.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBRBRRBB.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_BLUE_GUID;
            fReplaceRGBRBRRBB.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBRBRRBB);


            //
            // Replace RGB R, G, B : G, G , G : R : G R R
            //
            AppSystemFilter fReplaceRGBGRRGRR = new AppSystemFilter();

            // The green-first group of nine starts here. New red takes green, and green and blue
            // take red, so (200, 100, 50) becomes (100, 200, 200).
            fReplaceRGBGRRGRR.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_RED;
            fReplaceRGBGRRGRR.FilterCategory = "Color Filters";
            fReplaceRGBGRRGRR.Description =
                "Replaces Red, Green and Blue channels with Green, Red and Red.";
            fReplaceRGBGRRGRR.SupportedPixelFormats = new List<string>();
            fReplaceRGBGRRGRR.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBGRRGRR.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBGRRGRR.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBGRRGRR.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_RED_GUID;
            fReplaceRGBGRRGRR.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBGRRGRR);

            //
            // Replace RGB R, G, B : G, G , G : R : G R G
            //
            AppSystemFilter fReplaceRGBGRRGRG = new AppSystemFilter();

            // New red takes green, new green takes red, and blue takes green, so (200, 100, 50)
            // becomes (100, 200, 100).
            fReplaceRGBGRRGRG.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_GREEN;
            fReplaceRGBGRRGRG.FilterCategory = "Color Filters";
            fReplaceRGBGRRGRG.Description =
                "Replaces Red, Green and Blue channels with Green, Red and Green.";
            fReplaceRGBGRRGRG.SupportedPixelFormats = new List<string>();
            fReplaceRGBGRRGRG.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBGRRGRG.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBGRRGRG.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBGRRGRG.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_GREEN_GUID;
            fReplaceRGBGRRGRG.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBGRRGRG);


            //
            // Replace RGB R, G, B : G, G , G : R : G R B
            //
            AppSystemFilter fReplaceRGBGRRGRB = new AppSystemFilter();

            // Red and green swap while blue stays, so (200, 100, 50) becomes (100, 200, 50). Like
            // the red-blue-green entry, it undoes itself when applied twice.
            fReplaceRGBGRRGRB.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_BLUE;
            fReplaceRGBGRRGRB.FilterCategory = "Color Filters";
            fReplaceRGBGRRGRB.Description =
                "Replaces Red, Green and Blue channels with Green, Red and Blue.";
            fReplaceRGBGRRGRB.SupportedPixelFormats = new List<string>();
            fReplaceRGBGRRGRB.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBGRRGRB.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBGRRGRB.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBGRRGRB.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_BLUE_GUID;
            fReplaceRGBGRRGRB.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBGRRGRB);


            //
            // Replace RGB R, G, B : G, G, G : R : G G R
            //
            AppSystemFilter fReplaceRGBGRRGGR = new AppSystemFilter();

            // Red and green take green, and new blue takes red, so (200, 100, 50) becomes (100,
            // 100, 200).
            fReplaceRGBGRRGGR.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_RED;
            fReplaceRGBGRRGGR.FilterCategory = "Color Filters";
            fReplaceRGBGRRGGR.Description =
                "Replaces Red, Green and Blue channels with Green, Green and Red.";
            fReplaceRGBGRRGGR.SupportedPixelFormats = new List<string>();
            fReplaceRGBGRRGGR.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBGRRGGR.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBGRRGGR.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBGRRGGR.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_RED_GUID;
            fReplaceRGBGRRGGR.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBGRRGGR);


            //
            // Replace RGB R, G, B : G, G , G : R : G G G
            //
            AppSystemFilter fReplaceRGBGRRGGG = new AppSystemFilter();

            // All three channels take green, so (200, 100, 50) becomes (100, 100, 100). It is one
            // of the three gray-producing combinations, with the all-red and all-blue ones.
            fReplaceRGBGRRGGG.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_GREEN;
            fReplaceRGBGRRGGG.FilterCategory = "Color Filters";
            fReplaceRGBGRRGGG.Description =
                "Replaces Red, Green and Blue channels with Green, Green and Green.";
            fReplaceRGBGRRGGG.SupportedPixelFormats = new List<string>();
            fReplaceRGBGRRGGG.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBGRRGGG.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBGRRGGG.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBGRRGGG.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_GREEN_GUID;
            fReplaceRGBGRRGGG.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBGRRGGG);

            //
            // Replace RGB R, G, B : G, G , G : R : G G B
            //
            AppSystemFilter fReplaceRGBGRRGGB = new AppSystemFilter();

            // Red and green take green, and blue stays, so (200, 100, 50) becomes (100, 100, 50).
            fReplaceRGBGRRGGB.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_BLUE;
            fReplaceRGBGRRGGB.FilterCategory = "Color Filters";
            fReplaceRGBGRRGGB.Description =
                "Replaces Red, Green and Blue channels with Green, Green and Blue.";
            fReplaceRGBGRRGGB.SupportedPixelFormats = new List<string>();
            fReplaceRGBGRRGGB.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBGRRGGB.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBGRRGGB.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBGRRGGB.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_BLUE_GUID;
            fReplaceRGBGRRGGB.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBGRRGGB);


            //
            // Replace RGB R, G, B : G, G , G : R : G B R
            //
            AppSystemFilter fReplaceRGBGRRGBR = new AppSystemFilter();

            // New red takes green, new green takes blue, and new blue takes red, so (200, 100, 50)
            // becomes (100, 50, 200). This matches the result of applying the rotate-channels
            // mapping twice, traced at that entry below.
            fReplaceRGBGRRGBR.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_RED;
            fReplaceRGBGRRGBR.FilterCategory = "Color Filters";
            fReplaceRGBGRRGBR.Description =
                "Replaces Red, Green and Blue channels with Green, Blue and Red.";
            fReplaceRGBGRRGBR.SupportedPixelFormats = new List<string>();
            fReplaceRGBGRRGBR.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBGRRGBR.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBGRRGBR.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBGRRGBR.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_RED_GUID;
            fReplaceRGBGRRGBR.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBGRRGBR);


            //
            // Replace RGB R, G, B : G, G , G : R : G B G
            //
            AppSystemFilter fReplaceRGBGRRGBG = new AppSystemFilter();

            // New red takes green, green takes blue, and blue takes green, so (200, 100, 50)
            // becomes (100, 50, 100).
            fReplaceRGBGRRGBG.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_GREEN;
            fReplaceRGBGRRGBG.FilterCategory = "Color Filters";
            fReplaceRGBGRRGBG.Description =
                "Replaces Red, Green and Blue channels with Green, Blue and Green.";
            fReplaceRGBGRRGBG.SupportedPixelFormats = new List<string>();
            fReplaceRGBGRRGBG.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBGRRGBG.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBGRRGBG.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBGRRGBG.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_GREEN_GUID;
            fReplaceRGBGRRGBG.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBGRRGBG);


            //
            // Replace RGB R, G, B : G, G , G : R : G B B
            //
            AppSystemFilter fReplaceRGBGRRGBB = new AppSystemFilter();

            // New red takes green, and green and blue take blue, so (200, 100, 50) becomes (100,
            // 50, 50).
            fReplaceRGBGRRGBB.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_BLUE;
            fReplaceRGBGRRGBB.FilterCategory = "Color Filters";
            fReplaceRGBGRRGBB.Description =
                "Replaces Red, Green and Blue channels with Green, Blue and Blue.";
            fReplaceRGBGRRGBB.SupportedPixelFormats = new List<string>();
            fReplaceRGBGRRGBB.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBGRRGBB.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBGRRGBB.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBGRRGBB.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_BLUE_GUID;
            fReplaceRGBGRRGBB.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBGRRGBB);


            //
            // Replace RGB R, G, B : B, B , B : R : B R R
            //
            AppSystemFilter fReplaceRGBBRRBRR = new AppSystemFilter();

            // The blue-first group of nine starts here. New red takes blue, and green and blue
            // take red, so (200, 100, 50) becomes (50, 200, 200).
            fReplaceRGBBRRBRR.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_RED;
            fReplaceRGBBRRBRR.FilterCategory = "Color Filters";
            fReplaceRGBBRRBRR.Description =
                "Replaces Red, Green and Blue channels with Blue, Red and Red.";
            fReplaceRGBBRRBRR.SupportedPixelFormats = new List<string>();
            fReplaceRGBBRRBRR.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBBRRBRR.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBBRRBRR.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBBRRBRR.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_RED_GUID;
            fReplaceRGBBRRBRR.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBBRRBRR);


            //
            // Replace RGB R, G, B : B, B , B : R : B R G
            //
            AppSystemFilter fReplaceRGBBRRBRG = new AppSystemFilter();

            // New red takes blue, new green takes red, and new blue takes green, so (200, 100, 50)
            // becomes (50, 200, 100). By their texts this is the same mapping the rotate-channels
            // entry describes, under a different name and guid.
            fReplaceRGBBRRBRG.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_GREEN;
            fReplaceRGBBRRBRG.FilterCategory = "Color Filters";
            fReplaceRGBBRRBRG.Description =
                "Replaces Red, Green and Blue channels with Blue, Red and Green.";
            fReplaceRGBBRRBRG.SupportedPixelFormats = new List<string>();
            fReplaceRGBBRRBRG.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBBRRBRG.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBBRRBRG.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBBRRBRG.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_GREEN_GUID;
            fReplaceRGBBRRBRG.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBBRRBRG);


            //
            // Replace RGB R, G, B : B, B , B : R : B R B
            //
            AppSystemFilter fReplaceRGBBRRBRB = new AppSystemFilter();

            // New red takes blue, green takes red, and blue stays, so (200, 100, 50) becomes (50,
            // 200, 50).
            fReplaceRGBBRRBRB.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_BLUE;
            fReplaceRGBBRRBRB.FilterCategory = "Color Filters";
            fReplaceRGBBRRBRB.Description =
                "Replaces Red, Green and Blue channels with Blue, Red and Blue.";
            fReplaceRGBBRRBRB.SupportedPixelFormats = new List<string>();
            fReplaceRGBBRRBRB.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBBRRBRB.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBBRRBRB.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBBRRBRB.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_BLUE_GUID;
            fReplaceRGBBRRBRB.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBBRRBRB);


            //
            // Replace RGB R, G, B : B, B , B : R : B G R
            //
            AppSystemFilter fReplaceRGBBRRBGR = new AppSystemFilter();

            // Red and blue swap while green stays, so (200, 100, 50) becomes (50, 100, 200).
            // Applied twice, it restores the input.
            fReplaceRGBBRRBGR.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_RED;
            fReplaceRGBBRRBGR.FilterCategory = "Color Filters";
            fReplaceRGBBRRBGR.Description =
                "Replaces Red, Green and Blue channels with Blue, Green and Red.";
            fReplaceRGBBRRBGR.SupportedPixelFormats = new List<string>();
            fReplaceRGBBRRBGR.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBBRRBGR.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBBRRBGR.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBBRRBGR.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_RED_GUID;
            fReplaceRGBBRRBGR.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBBRRBGR);


            //
            // Replace RGB R, G, B : B, B , B : R : B G G
            //
            AppSystemFilter fReplaceRGBBRRBGG = new AppSystemFilter();

            // New red takes blue, green stays, and new blue takes green, so (200, 100, 50) becomes
            // (50, 100, 100).
            fReplaceRGBBRRBGG.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_GREEN;
            fReplaceRGBBRRBGG.FilterCategory = "Color Filters";
            fReplaceRGBBRRBGG.Description =
                "Replaces Red, Green and Blue channels with Blue, Green and Green.";
            fReplaceRGBBRRBGG.SupportedPixelFormats = new List<string>();
            fReplaceRGBBRRBGG.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBBRRBGG.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBBRRBGG.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBBRRBGG.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_GREEN_GUID;
            fReplaceRGBBRRBGG.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBBRRBGG);


            //
            // Replace RGB R, G, B : B, B , B : R : B G B
            //
            AppSystemFilter fReplaceRGBBRRBGB = new AppSystemFilter();

            // New red takes blue, green stays, and blue stays, so (200, 100, 50) becomes (50, 100,
            // 50).
            fReplaceRGBBRRBGB.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_BLUE;
            fReplaceRGBBRRBGB.FilterCategory = "Color Filters";
            fReplaceRGBBRRBGB.Description =
                "Replaces Red, Green and Blue channels with Blue, Green and Blue.";
            fReplaceRGBBRRBGB.SupportedPixelFormats = new List<string>();
            fReplaceRGBBRRBGB.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBBRRBGB.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBBRRBGB.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBBRRBGB.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_BLUE_GUID;
            fReplaceRGBBRRBGB.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBBRRBGB);


            //
            // Replace RGB R, G, B : B, B , B : R : B B R
            //
            AppSystemFilter fReplaceRGBBRRBBR = new AppSystemFilter();

            // Red and green take blue, and new blue takes red, so (200, 100, 50) becomes (50, 50,
            // 200).
            fReplaceRGBBRRBBR.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_RED;
            fReplaceRGBBRRBBR.FilterCategory = "Color Filters";
            fReplaceRGBBRRBBR.Description =
                "Replaces Red, Green and Blue channels with Blue, Blue and Red.";
            fReplaceRGBBRRBBR.SupportedPixelFormats = new List<string>();
            fReplaceRGBBRRBBR.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBBRRBBR.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBBRRBBR.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBBRRBBR.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_RED_GUID;
            fReplaceRGBBRRBBR.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBBRRBBR);


            //
            // Replace RGB R, G, B : B, B , B : R : B B G
            //
            AppSystemFilter fReplaceRGBBRRBBG = new AppSystemFilter();

            // Red and green take blue, and new blue takes green, so (200, 100, 50) becomes (50,
            // 50, 100).
            fReplaceRGBBRRBBG.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_GREEN;
            fReplaceRGBBRRBBG.FilterCategory = "Color Filters";
            fReplaceRGBBRRBBG.Description =
                "Replaces Red, Green and Blue channels with Blue, Blue and Green.";
            fReplaceRGBBRRBBG.SupportedPixelFormats = new List<string>();
            fReplaceRGBBRRBBG.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBBRRBBG.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBBRRBBG.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBBRRBBG.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_GREEN_GUID;
            fReplaceRGBBRRBBG.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBBRRBBG);


            //
            // Replace RGB R, G, B : B, B , B : R : B B B
            //
            AppSystemFilter fReplaceRGBBRRBBB = new AppSystemFilter();

            // All three take blue, so (200, 100, 50) becomes (50, 50, 50). This closes the 27
            // combinations, 33 replacement entries counting the six before them.
            fReplaceRGBBRRBBB.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_BLUE;
            fReplaceRGBBRRBBB.FilterCategory = "Color Filters";
            fReplaceRGBBRRBBB.Description =
                "Replaces Red, Green and Blue channels with Blue, Blue and Blue.";
            fReplaceRGBBRRBBB.SupportedPixelFormats = new List<string>();
            fReplaceRGBBRRBBB.SupportedPixelFormats.Add("24BPP");
            fReplaceRGBBRRBBB.SupportedPixelFormats.Add("32BPP");
            fReplaceRGBBRRBBB.ConvertToThisPixelFormat = "24BPP";
            fReplaceRGBBRRBBB.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_BLUE_GUID;
            fReplaceRGBBRRBBB.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fReplaceRGBBRRBBB);


            //
            // Color Remapping
            //
            AppSystemFilter fColorRemapping = new AppSystemFilter();

            // The first "Color Filters" entry whose list includes "8BPP". By the quoted
            // expression, map[64] = 2^2 = 4, map[128] = 16 and map[255] = 2^7.97, about 250.5,
            // which the byte cast truncates to 250. So the default darkens most of the range.
            fColorRemapping.Name = AppDefs.FILTER_NAME_COLOR_REMAPPING;
            fColorRemapping.FilterCategory = "Color Filters";
            fColorRemapping.Description =
                "The filter allows to remap colors of the image. Unlike LevelsLinear filter the filter allow to do non-linear remapping. For each pixel of specified image the filter changes its values (value of each color plane) to values, which are stored in remapping arrays by corresponding indexes. For example, if pixel's RGB value equals to (32, 96, 128), the filter will change it to (RedMap[32], GreenMap[96], BlueMap[128]). Default expression in this case is 'map[i] = (byte)Math.Min(255, Math.Pow(2, (double)i / 32))'";
            fColorRemapping.SupportedPixelFormats = new List<string>();
            fColorRemapping.SupportedPixelFormats.Add("8BPP");
            fColorRemapping.SupportedPixelFormats.Add("24BPP");
            fColorRemapping.SupportedPixelFormats.Add("32BPP");
            fColorRemapping.ConvertToThisPixelFormat = "24BPP";
            fColorRemapping.FilterGuid = AppDefs.FILTER_NAME_COLOR_REMAPPING_GUID;
            fColorRemapping.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fColorRemapping);


            //
            // ExtractChannel RED
            //
            AppSystemFilter fExtractChannelRED = new AppSystemFilter();

            // The three extraction entries accept only the color formats, matching the text's
            // color input. Per the text, (200, 100, 50) gives a gray value of 200 here.
            fExtractChannelRED.Name = AppDefs.FILTER_NAME_EXTRACT_CHANNEL_RED;
            fExtractChannelRED.FilterCategory = "Color Filters";
            fExtractChannelRED.Description =
                "Extracts specified channel (red) of color image and returns it as grayscale image.";
            fExtractChannelRED.SupportedPixelFormats = new List<string>();
            fExtractChannelRED.SupportedPixelFormats.Add("24BPP");
            fExtractChannelRED.SupportedPixelFormats.Add("32BPP");
            fExtractChannelRED.ConvertToThisPixelFormat = "24BPP";
            fExtractChannelRED.FilterGuid = AppDefs.FILTER_NAME_EXTRACT_CHANNEL_RED_GUID;
            fExtractChannelRED.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fExtractChannelRED);


            //
            // ExtractChannel GREEN
            //
            AppSystemFilter fExtractChannelGREEN = new AppSystemFilter();

            // Same shape as the red extraction with only the channel changed. (200, 100, 50)
            // yields gray 100.
            fExtractChannelGREEN.Name = AppDefs.FILTER_NAME_EXTRACT_CHANNEL_GREEN;
            fExtractChannelGREEN.FilterCategory = "Color Filters";
            fExtractChannelGREEN.Description =
                "Extracts specified channel (green) of color image and returns it as grayscale image.";
            fExtractChannelGREEN.SupportedPixelFormats = new List<string>();
            fExtractChannelGREEN.SupportedPixelFormats.Add("24BPP");
            fExtractChannelGREEN.SupportedPixelFormats.Add("32BPP");
            fExtractChannelGREEN.ConvertToThisPixelFormat = "24BPP";
            fExtractChannelGREEN.FilterGuid = AppDefs.FILTER_NAME_EXTRACT_CHANNEL_GREEN_GUID;
            fExtractChannelGREEN.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fExtractChannelGREEN);


            //
            // ExtractChannel BLUE
            //
            AppSystemFilter fExtractChannelBLUE = new AppSystemFilter();

            // Blue extraction, the last of the three. (200, 100, 50) yields gray 50.
            fExtractChannelBLUE.Name = AppDefs.FILTER_NAME_EXTRACT_CHANNEL_BLUE;
            fExtractChannelBLUE.FilterCategory = "Color Filters";
            fExtractChannelBLUE.Description =
                "Extracts specified channel (blue) of color image and returns it as grayscale image.";
            fExtractChannelBLUE.SupportedPixelFormats = new List<string>();
            fExtractChannelBLUE.SupportedPixelFormats.Add("24BPP");
            fExtractChannelBLUE.SupportedPixelFormats.Add("32BPP");
            fExtractChannelBLUE.ConvertToThisPixelFormat = "24BPP";
            fExtractChannelBLUE.FilterGuid = AppDefs.FILTER_NAME_EXTRACT_CHANNEL_BLUE_GUID;
            fExtractChannelBLUE.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fExtractChannelBLUE);


            //
            // INVERT
            //
            AppSystemFilter fInvert = new AppSystemFilter();

            // Lists "8BPP" and "24BPP" but not "32BPP". Inverting maps a value v to 255 − v, so
            // gray 30 becomes 225 and (200, 100, 50) becomes (55, 155, 205).
            fInvert.Name = AppDefs.FILTER_NAME_INVERT;
            fInvert.FilterCategory = "Color Filters";
            fInvert.Description =
                "The filter inverts colored and grayscale images.";
            fInvert.SupportedPixelFormats = new List<string>();
            fInvert.SupportedPixelFormats.Add("8BPP");
            fInvert.SupportedPixelFormats.Add("24BPP");
            fInvert.ConvertToThisPixelFormat = "24BPP";
            fInvert.FilterGuid = AppDefs.FILTER_NAME_INVERT_GUID;
            fInvert.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fInvert);


            //
            // GRAYSCALE
            //
            AppSystemFilter fGrayscale = new AppSystemFilter();

            // The four grayscale entries share identical description text, apart from a trailing
            // space on the last. Only Name and FilterGuid tell them apart wherever the description
            // is shown.
            fGrayscale.Name = AppDefs.FILTER_NAME_GRAYSCALE;
            fGrayscale.FilterCategory = "Color Filters";
            fGrayscale.Description =
                "The filter accepts 24, 32 bpp color images and produces 8 bpp grayscale images.";
            fGrayscale.SupportedPixelFormats = new List<string>();
            fGrayscale.SupportedPixelFormats.Add("24BPP");
            fGrayscale.SupportedPixelFormats.Add("32BPP");
            // The text states an 8 bpp result, while the conversion target set here is "24BPP".
            // The target and the output format are different values for this entry.
            fGrayscale.ConvertToThisPixelFormat = "24BPP";
            fGrayscale.FilterGuid = AppDefs.FILTER_NAME_GRAYSCALE_GUID;
            fGrayscale.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fGrayscale);


            //
            // GRAYSCALE BT709
            //
            AppSystemFilter fGrayscaleBT709 = new AppSystemFilter();

            // Distinguished from the plain grayscale entry only by its AppDefs name and guid. Its
            // formats and text are copies.
            fGrayscaleBT709.Name = AppDefs.FILTER_NAME_GRAYSCALEBT709;
            fGrayscaleBT709.FilterCategory = "Color Filters";
            fGrayscaleBT709.Description =
                "The filter accepts 24, 32 bpp color images and produces 8 bpp grayscale images.";
            fGrayscaleBT709.SupportedPixelFormats = new List<string>();
            fGrayscaleBT709.SupportedPixelFormats.Add("24BPP");
            fGrayscaleBT709.SupportedPixelFormats.Add("32BPP");
            fGrayscaleBT709.ConvertToThisPixelFormat = "24BPP";
            fGrayscaleBT709.FilterGuid = AppDefs.FILTER_NAME_GRAYSCALEBT709_GUID;
            fGrayscaleBT709.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fGrayscaleBT709);


            //
            // GRAYSCALE RMY
            //
            AppSystemFilter fGrayscaleRMY = new AppSystemFilter();

            // Another grayscale variant with the same formats and text as the two before it.
            fGrayscaleRMY.Name = AppDefs.FILTER_NAME_GRAYSCALERMY;
            fGrayscaleRMY.FilterCategory = "Color Filters";
            fGrayscaleRMY.Description =
                "The filter accepts 24, 32 bpp color images and produces 8 bpp grayscale images.";
            fGrayscaleRMY.SupportedPixelFormats = new List<string>();
            fGrayscaleRMY.SupportedPixelFormats.Add("24BPP");
            fGrayscaleRMY.SupportedPixelFormats.Add("32BPP");
            fGrayscaleRMY.ConvertToThisPixelFormat = "24BPP";
            fGrayscaleRMY.FilterGuid = AppDefs.FILTER_NAME_GRAYSCALERMY_GUID;
            fGrayscaleRMY.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fGrayscaleRMY);


            //
            // GRAYSCALE Y
            //
            AppSystemFilter fGrayscaleY = new AppSystemFilter();

            // The last grayscale variant. Its description ends with a trailing space the other
            // three lack, so exact string comparison between the four texts fails on this one.
            fGrayscaleY.Name = AppDefs.FILTER_NAME_GRAYSCALEY;
            fGrayscaleY.FilterCategory = "Color Filters";
            fGrayscaleY.Description =
                "The filter accepts 24, 32 bpp color images and produces 8 bpp grayscale image. ";
            fGrayscaleY.SupportedPixelFormats = new List<string>();
            fGrayscaleY.SupportedPixelFormats.Add("24BPP");
            fGrayscaleY.SupportedPixelFormats.Add("32BPP");
            fGrayscaleY.ConvertToThisPixelFormat = "24BPP";
            fGrayscaleY.FilterGuid = AppDefs.FILTER_NAME_GRAYSCALEY_GUID;
            fGrayscaleY.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fGrayscaleY);


            //
            // GRAYSCALE TO RGB
            //
            AppSystemFilter fGrayscaletoRGB = new AppSystemFilter();

            // The reverse of the grayscale entries, and the only "Color Filters" entry that
            // accepts and converts to "8BPP" alone. Per its text, a gray pixel of 90 becomes (90,
            // 90, 90).
            fGrayscaletoRGB.Name = AppDefs.FILTER_NAME_GRAYSCALETORGB;
            fGrayscaletoRGB.FilterCategory = "Color Filters";
            fGrayscaletoRGB.Description =
                "The filter creates color image from specified grayscale image initializing all RGB channels to the same value - pixel's intensity of grayscale image.  If the output image is 16 bpp then it will be converted to 32bpp.";
            fGrayscaletoRGB.SupportedPixelFormats = new List<string>();
            fGrayscaletoRGB.SupportedPixelFormats.Add("8BPP");
            fGrayscaletoRGB.ConvertToThisPixelFormat = "8BPP";
            fGrayscaletoRGB.FilterGuid = AppDefs.FILTER_NAME_GRAYSCALETORGB_GUID;
            fGrayscaletoRGB.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fGrayscaletoRGB);


            //
            // ROTATE CHANNELS
            //
            AppSystemFilter fRotateChannels = new AppSystemFilter();

            // Per the text, red takes blue, green takes red and blue takes green, so (200, 100,
            // 50) becomes (50, 200, 100).
            fRotateChannels.Name = AppDefs.FILTER_NAME_ROTATE_CHANNELS;
            fRotateChannels.FilterCategory = "Color Filters";
            fRotateChannels.Description =
                "The filter rotates RGB channels: red channel is replaced with blue, green channel is replaced with red, blue channel is replaced with green.";
            fRotateChannels.SupportedPixelFormats = new List<string>();
            fRotateChannels.SupportedPixelFormats.Add("24BPP");
            fRotateChannels.SupportedPixelFormats.Add("32BPP");
            fRotateChannels.ConvertToThisPixelFormat = "24BPP";
            fRotateChannels.FilterGuid = AppDefs.FILTER_NAME_ROTATE_CHANNELS_GUID;
            fRotateChannels.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fRotateChannels);


            //
            // ROTATE CHANNELS TWICE
            //
            AppSystemFilter fRotateChannelsTwice = new AppSystemFilter();

            // The description gives the single rotation rule plus "(twice)". Applying that rule
            // twice, (200, 100, 50) goes to (50, 200, 100) and then to (100, 50, 200). A third
            // rotation would return the original pixel.
            fRotateChannelsTwice.Name = AppDefs.FILTER_NAME_ROTATE_CHANNELS_TWICE;
            fRotateChannelsTwice.FilterCategory = "Color Filters";
            fRotateChannelsTwice.Description =
                "The filter rotates RGB channels (twice): red channel is replaced with blue, green channel is replaced with red, blue channel is replaced with green.";
            fRotateChannelsTwice.SupportedPixelFormats = new List<string>();
            fRotateChannelsTwice.SupportedPixelFormats.Add("24BPP");
            fRotateChannelsTwice.SupportedPixelFormats.Add("32BPP");
            fRotateChannelsTwice.ConvertToThisPixelFormat = "24BPP";
            fRotateChannelsTwice.FilterGuid = AppDefs.FILTER_NAME_ROTATE_CHANNELS_TWICE_GUID;
            fRotateChannelsTwice.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fRotateChannelsTwice);


            //
            // CONTRAST STRETCH
            //
            AppSystemFilter fContrastStretch = new AppSystemFilter();

            // A linear stretch: if an image's intensities span 50 to 200 and are stretched to 0 to
            // 255, the value 125 maps to (125 − 50) × 255 / 150 = 127.5.
            fContrastStretch.Name = AppDefs.FILTER_NAME_CONTRAST_STRETCH;
            fContrastStretch.FilterCategory = "Color Filters";
            fContrastStretch.Description =
                "Contrast stretching (or as it is often called normalization) is a simple image enhancement technique that attempts to improve the contrast in an image by 'stretching' the range of intensity values it contains to span a desired range of values, e.g. the the full range of pixel values that the image type concerned allows. It differs from the more sophisticated histogram equalization in that it can only apply a linear scaling function to the image pixel values.";
            fContrastStretch.SupportedPixelFormats = new List<string>();
            fContrastStretch.SupportedPixelFormats.Add("8BPP");
            fContrastStretch.SupportedPixelFormats.Add("24BPP");
            fContrastStretch.ConvertToThisPixelFormat = "24BPP";
            fContrastStretch.FilterGuid = AppDefs.FILTER_NAME_CONTRAST_STRETCH_GUID;
            fContrastStretch.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fContrastStretch);


            //
            // HISTOGRAM EQUALIZATION
            //
            AppSystemFilter fHistogramEqualisation = new AppSystemFilter();

            // Unlike the contrast entry before it, this one also accepts "32BPP". Its conversion
            // target is still "24BPP".
            fHistogramEqualisation.Name = AppDefs.FILTER_NAME_HISTOGRAM_EQUALIZATION;
            fHistogramEqualisation.FilterCategory = "Color Filters";
            fHistogramEqualisation.Description =
                "The filter does histogram equalization increasing local contrast in images. The effect of histogram equalization can be better seen  on images, where pixel values have close contrast values. Through this adjustment, pixels intensities can be better distributed on the histogram. This allows for areas of lower local contrast to gain a higher contrast without affecting the global contrast.";
            fHistogramEqualisation.SupportedPixelFormats = new List<string>();
            fHistogramEqualisation.SupportedPixelFormats.Add("8BPP");
            fHistogramEqualisation.SupportedPixelFormats.Add("24BPP");
            fHistogramEqualisation.SupportedPixelFormats.Add("32BPP");
            fHistogramEqualisation.ConvertToThisPixelFormat = "24BPP";
            fHistogramEqualisation.FilterGuid = AppDefs.FILTER_NAME_HISTOGRAM_EQUALIZATION_GUID;
            fHistogramEqualisation.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fHistogramEqualisation);


            //
            // SEPIA
            //
            AppSystemFilter fSepia = new AppSystemFilter();

            // The last of the 48 "Color Filters" entries added in this run.
            fSepia.Name = AppDefs.FILTER_NAME_SEPIA;
            fSepia.FilterCategory = "Color Filters";
            fSepia.Description =
                "The filter makes an image look like an old brown photo.";
            fSepia.SupportedPixelFormats = new List<string>();
            fSepia.SupportedPixelFormats.Add("24BPP");
            fSepia.SupportedPixelFormats.Add("32BPP");
            fSepia.ConvertToThisPixelFormat = "24BPP";
            fSepia.FilterGuid = AppDefs.FILTER_NAME_SEPIA_GUID;
            fSepia.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fSepia);


            //
            // SimplePosterization
            //
            AppSystemFilter fSimplePosterization = new AppSystemFilter();

            // The only "Color Segmentation" entry. With the quoted interval of 64, a value of 100
            // falls in the 64–127 band, one of 256 / 64 = 4 bands per channel.
            fSimplePosterization.Name = AppDefs.FILTER_NAME_SIMPLE_POSTERIZATION;
            fSimplePosterization.FilterCategory = "Color Segmentation";
            fSimplePosterization.Description =
                "The class implements simple http://en.wikipedia.org/wiki/Posterization posterization of an image by splitting each color plane into adjacent areas of the PosterizationInterval specified size. After the process is done, each color plane will contain maximum of 256 PosterizationInterval levels. For example, if grayscale image is posterized with posterization interval equal to 64, then result image will contain maximum of 4 tones. If color image is posterized with the same posterization interval, then it will contain maximum of 4^3=64 colors. The default value for posterizationInterval is 64. See FillingType property to get information about the way how to control color used to fill posterization areas. Posterization is a process in photograph development which converts normal photographs into an image consisting of distinct, but flat, areas of different tones or colors.";
            fSimplePosterization.SupportedPixelFormats = new List<string>();
            fSimplePosterization.SupportedPixelFormats.Add("8BPP");
            fSimplePosterization.SupportedPixelFormats.Add("24BPP");
            fSimplePosterization.SupportedPixelFormats.Add("32BPP");
            fSimplePosterization.ConvertToThisPixelFormat = "24BPP";
            fSimplePosterization.FilterGuid = AppDefs.FILTER_NAME_SIMPLE_POSTERIZATION_GUID;
            fSimplePosterization.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fSimplePosterization);


            //
            // Sobel
            //
            AppSystemFilter fSobel= new AppSystemFilter();

            // The four "Edge Detectors" entries start here. All accept only "8BPP" and convert to
            // it, so a color image has to reach a single-channel form before these apply.
            fSobel.Name = AppDefs.FILTER_NAME_SOBEL;
            fSobel.FilterCategory = "Edge Detectors";
            fSobel.Description =
                "The filter searches for object's edges by applying Sobel operator.";
            fSobel.SupportedPixelFormats = new List<string>();
            fSobel.SupportedPixelFormats.Add("8BPP");
            fSobel.ConvertToThisPixelFormat = "8BPP";
            fSobel.FilterGuid = AppDefs.FILTER_NAME_SOBEL_GUID;
            fSobel.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fSobel);


            //
            // Canny
            //
            AppSystemFilter fCanny = new AppSystemFilter();

            // Same format rules as the Sobel entry. Only the name, guid and help text differ.
            fCanny.Name = AppDefs.FILTER_NAME_CANNY;
            fCanny.FilterCategory = "Edge Detectors";
            fCanny.Description =
                "The filter searches for objects' edges by applying Canny edge detector. The implementation follows http://www.tutorials.example/canny.html Bill Green's Canny edge detection tutorial.";
            fCanny.SupportedPixelFormats = new List<string>();
            fCanny.SupportedPixelFormats.Add("8BPP");
            fCanny.ConvertToThisPixelFormat = "8BPP";
            fCanny.FilterGuid = AppDefs.FILTER_NAME_CANNY_GUID;
            fCanny.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(fCanny);
            
            
            //
            // Difference Edge Detector
            //
             AppSystemFilter fDifferenceEdgeDetector = new AppSystemFilter();

             // Per its text, this detector compares pixels in four directions around the centre,
             // against the eight used by the homogenity entry that follows.
             fDifferenceEdgeDetector.Name = AppDefs.FILTER_NAME_DIFFERENCE_EDGE_DETECTOR;
             fDifferenceEdgeDetector.FilterCategory = "Edge Detectors";
             fDifferenceEdgeDetector.Description =
                 "The filter finds objects' edges by calculating maximum difference between pixels in 4 directions around the processing pixel.";
             fDifferenceEdgeDetector.SupportedPixelFormats = new List<string>();
             fDifferenceEdgeDetector.SupportedPixelFormats.Add("8BPP");
             fDifferenceEdgeDetector.ConvertToThisPixelFormat = "8BPP";
             fDifferenceEdgeDetector.FilterGuid = AppDefs.FILTER_NAME_DIFFERENCE_EDGE_DETECTOR_GUID;
             fDifferenceEdgeDetector.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fDifferenceEdgeDetector);


             //
             // Homogenity edge detector
             //
             AppSystemFilter fHomogenityEdgeDetector = new AppSystemFilter();

             // Closes the "Edge Detectors" run. The AppDefs constant and the local variable both
             // use the spelling "HOMOGENITY", which must be matched exactly when the constant is
             // referenced elsewhere.
             fHomogenityEdgeDetector.Name = AppDefs.FILTER_NAME_HOMOGENITY_EDGE_DETECTOR;
             fHomogenityEdgeDetector.FilterCategory = "Edge Detectors";
             fHomogenityEdgeDetector.Description =
                 "The filter finds objects' edges by calculating maximum difference of processing pixel with neighboring pixels in 8 direction.";
             fHomogenityEdgeDetector.SupportedPixelFormats = new List<string>();
             fHomogenityEdgeDetector.SupportedPixelFormats.Add("8BPP");
             fHomogenityEdgeDetector.ConvertToThisPixelFormat = "8BPP";
             fHomogenityEdgeDetector.FilterGuid = AppDefs.FILTER_NAME_HOMOGENITY_EDGE_DETECTOR_GUID;
             fHomogenityEdgeDetector.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fHomogenityEdgeDetector);


             //
             // OrderedDithering
             //
             AppSystemFilter fOrderedDithering = new AppSystemFilter();

             // Nine "Binarization" entries start here, all 8 bpp only. Per the text, windows of
             // matrix size tile the image, so with the 4 × 4 matrix, image column 5 uses window
             // column 5 mod 4 = 1.
             fOrderedDithering.Name = AppDefs.FILTER_NAME_ORDERED_DITHERING;
             fOrderedDithering.FilterCategory = "Binarization";
             fOrderedDithering.Description =
                 "Idea of the filter is the same as idea of Threshold filter - change pixel value to white, if its intensity is equal or higher than threshold value, or to black otherwise. But instead of using single threshold value for all pixel, the filter uses matrix of threshold values. Processing image is divided to adjacent windows of matrix size each. For pixels binarization inside of each window, corresponding threshold values are used from specified threshold matrix. Default matrix is byte[4, 4] { {  95, 233, 127, 255 }, { 159,  31, 191,  63 }, { 111, 239,  79, 207 }, { 175,  47, 143,  15 }}";
             fOrderedDithering.SupportedPixelFormats = new List<string>();
             fOrderedDithering.SupportedPixelFormats.Add("8BPP");
             fOrderedDithering.ConvertToThisPixelFormat = "8BPP";
             fOrderedDithering.FilterGuid = AppDefs.FILTER_NAME_ORDERED_DITHERING_GUID;
             fOrderedDithering.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fOrderedDithering);


             //
             // BayerDithering
             //
             AppSystemFilter fBayerDithering = new AppSystemFilter();

             // Per its text, this is the ordered dithering mechanism with a different matrix. It
             // still gets its own entry and guid rather than being a setting of the previous one.
             fBayerDithering.Name = AppDefs.FILTER_NAME_BAYER_DITHERING;
             fBayerDithering.FilterCategory = "Binarization";
             fBayerDithering.Description =
                 "The filter represents OrderedDithering filter initialized with the next threshold matrix: byte[4, 4] {{   0, 192,  48, 240 }, { 128,  64, 176, 112 }, {  32, 224,  16, 208 }, { 160,  96, 144,  80 }};";
             fBayerDithering.SupportedPixelFormats = new List<string>();
             fBayerDithering.SupportedPixelFormats.Add("8BPP");
             fBayerDithering.ConvertToThisPixelFormat = "8BPP";
             fBayerDithering.FilterGuid = AppDefs.FILTER_NAME_BAYER_DITHERING_GUID;
             fBayerDithering.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fBayerDithering);


             //
             // BurkesDithering
             //
             AppSystemFilter fBurkesDithering = new AppSystemFilter();

             // The quoted coefficient rows hold 2 and 5 values, and 2 + 5 = 7 matches the "7
             // neighbor pixels" the text states.
             fBurkesDithering.Name = AppDefs.FILTER_NAME_BURKES_DITHERING;
             fBurkesDithering.FilterCategory = "Binarization";
             fBurkesDithering.Description =
                 "The filter represents binarization filter, which is based on error diffusion dithering with Burkes coefficients. Error is diffused on 7 neighbor pixels with next coefficients: int[2][] { new int[2] { 8, 4 }, new int[5] { 2, 4, 8, 4, 2 }}";
             fBurkesDithering.SupportedPixelFormats = new List<string>();
             fBurkesDithering.SupportedPixelFormats.Add("8BPP");
             fBurkesDithering.ConvertToThisPixelFormat = "8BPP";
             fBurkesDithering.FilterGuid = AppDefs.FILTER_NAME_BURKES_DITHERING_GUID;
             fBurkesDithering.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fBurkesDithering);


             //
             // ErrorDiffusionToAdjacentNeighbours
             //
             AppSystemFilter fErrorDiffusionToAdjacentNeighbours = new AppSystemFilter();

             // The quoted default rows hold 2, 5 and 3 values, the same three rows the Sierra
             // entry quotes, so 10 neighbours. The 5 and 3 also satisfy the stated rule that every
             // row after the first is odd.
             fErrorDiffusionToAdjacentNeighbours.Name = AppDefs.FILTER_NAME_ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS;
             fErrorDiffusionToAdjacentNeighbours.FilterCategory = "Binarization";
             fErrorDiffusionToAdjacentNeighbours.Description =
                 "The class does error diffusion to adjacent neighbor pixels using specified set of coefficients. These coefficients are represented by 2 dimensional jugged array, where first array of coefficients is for right-standing pixels, but the rest of arrays are for bottom-standing pixels. All arrays except the first one should have odd number of coefficients. Default coeficients are: coefficients = new int[3][] { new int[2] { 5, 3 }, new int[5] { 2, 4, 5, 4, 2 }, new int[3] { 2, 3, 2 }} );";
             fErrorDiffusionToAdjacentNeighbours.SupportedPixelFormats = new List<string>();
             fErrorDiffusionToAdjacentNeighbours.SupportedPixelFormats.Add("8BPP");
             fErrorDiffusionToAdjacentNeighbours.ConvertToThisPixelFormat = "8BPP";
             fErrorDiffusionToAdjacentNeighbours.FilterGuid = AppDefs.FILTER_NAME_ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS_GUID;
             fErrorDiffusionToAdjacentNeighbours.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fErrorDiffusionToAdjacentNeighbours);


             //
             // FloydSteinbergDithering
             //
             AppSystemFilter fFloydSteinbergDithering = new AppSystemFilter();

             // Rows of 1 and 3 coefficients give the 4 neighbours the text states: one to the
             // right and three on the row below.
             fFloydSteinbergDithering.Name = AppDefs.FILTER_NAME_FLOYDSTEINBERGDITHERING;
             fFloydSteinbergDithering.FilterCategory = "Binarization";
             fFloydSteinbergDithering.Description =
                 "The filter represents binarization filter, which is based on error diffusion dithering with Floyd-Steinberg coefficients. Error is diffused on 4 neighbor pixels with next coefficients: coefficients = new int[2][] { new int[1] { 7 }, new int[3] { 3, 5, 1 } }";
             fFloydSteinbergDithering.SupportedPixelFormats = new List<string>();
             fFloydSteinbergDithering.SupportedPixelFormats.Add("8BPP");
             fFloydSteinbergDithering.ConvertToThisPixelFormat = "8BPP";
             fFloydSteinbergDithering.FilterGuid = AppDefs.FILTER_NAME_FLOYDSTEINBERGDITHERING_GUID;
             fFloydSteinbergDithering.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fFloydSteinbergDithering);


             //
             // JarvisJudiceNinkeDithering
             //
             AppSystemFilter fJarvisJudiceNinkeDithering = new AppSystemFilter();

             // Rows of 2, 5 and 5 values make the 12 neighbours the text states, two rows below
             // the pixel.
             fJarvisJudiceNinkeDithering.Name = AppDefs.FILTER_NAME_JARVIS_JUDICE_NINKE_DITHERING;
             fJarvisJudiceNinkeDithering.FilterCategory = "Binarization";
             fJarvisJudiceNinkeDithering.Description =
                 "The filter represents binarization filter, which is based on error diffusion dithering with Jarvis-Judice-Ninke coefficients. Error is diffused on 12 neighbor pixels with next coefficients: coefficients = new int[3][] { new int[2] { 7, 5 }, new int[5] { 3, 5, 7, 5, 3 }, new int[5] { 1, 3, 5, 3, 1 }}";
             fJarvisJudiceNinkeDithering.SupportedPixelFormats = new List<string>();
             fJarvisJudiceNinkeDithering.SupportedPixelFormats.Add("8BPP");
             fJarvisJudiceNinkeDithering.ConvertToThisPixelFormat = "8BPP";
             fJarvisJudiceNinkeDithering.FilterGuid = AppDefs.FILTER_NAME_JARVIS_JUDICE_NINKE_DITHERING_GUID;
             fJarvisJudiceNinkeDithering.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fJarvisJudiceNinkeDithering);


             //
             // SierraDithering
             //
             AppSystemFilter fSierraDithering = new AppSystemFilter();

             // Rows of 2, 5 and 3 give 10 neighbours, as stated. The text's coefficients are
             // identical to the adjacent-neighbour error diffusion entry's defaults.
             fSierraDithering.Name = AppDefs.FILTER_NAME_SIERRA_DITHERING;
             fSierraDithering.FilterCategory = "Binarization";
             fSierraDithering.Description =
                 "The filter represents binarization filter, which is based on error diffusion dithering with Sierra coefficients. Error is diffused on 10 neighbor pixels with next coefficients: coefficients = new int[3][] { new int[2] { 5, 3 }, new int[5] { 2, 4, 5, 4, 2 }, new int[3] { 2, 3, 2 } }";
             fSierraDithering.SupportedPixelFormats = new List<string>();
             fSierraDithering.SupportedPixelFormats.Add("8BPP");
             fSierraDithering.ConvertToThisPixelFormat = "8BPP";
             fSierraDithering.FilterGuid = AppDefs.FILTER_NAME_SIERRA_DITHERING_GUID;
             fSierraDithering.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fSierraDithering);


             //
             // Stucki Dithering
             //
             AppSystemFilter fStuckiDithering = new AppSystemFilter();

             // Same 2, 5 and 5 row shape as the Jarvis-Judice-Ninke entry, hence the same 12
             // neighbours, with different coefficient values.
             fStuckiDithering.Name = AppDefs.FILTER_NAME_STUCKI_DITHERING;
             fStuckiDithering.FilterCategory = "Binarization";
             fStuckiDithering.Description =
                 "The filter represents binarization filter, which is based on error diffusion dithering with Stucki coefficients. Error is diffused on 12 neighbor pixels with next coefficients: coefficients = new int[3][] { new int[2] { 8, 4 }, new int[5] { 2, 4, 8, 4, 2 }, new int[5] { 1, 2, 4, 2, 1 } }";
             fStuckiDithering.SupportedPixelFormats = new List<string>();
             fStuckiDithering.SupportedPixelFormats.Add("8BPP");
             fStuckiDithering.ConvertToThisPixelFormat = "8BPP";
             fStuckiDithering.FilterGuid = AppDefs.FILTER_NAME_STUCKI_DITHERING_GUID;
             fStuckiDithering.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fStuckiDithering);


             //
             // ThresholdWithCarry
             //
             AppSystemFilter fThresholdWithCarry = new AppSystemFilter();

             // Per the text, with threshold 128 a row of 100, 100, 100 runs as follows. Sum 100 is
             // below 128, so black. Sum 200 reaches it, so white, and the carry drops to −55. −55
             // + 100 = 45, so black. The carry resets at each line.
             fThresholdWithCarry.Name = AppDefs.FILTER_NAME_THRESHOLDWITHCARRY;
             fThresholdWithCarry.FilterCategory = "Binarization";
             fThresholdWithCarry.Description =
                 "The filter is similar to Threshold filter in the way, that it also uses threshold value for image binarization. Unlike regular threshold filter, this filter uses cumulative pixel value in comparing with threshold value. If cumulative pixel value is below threshold value, then image pixel becomes black. If cumulative pixel value is equal or higher than threshold value, then image pixel becomes white and cumulative pixel value is decreased by 255. In the beginning of each image line the cumulative value is reset to 0. Default values: Threshold value is 128.";
             fThresholdWithCarry.SupportedPixelFormats = new List<string>();
             fThresholdWithCarry.SupportedPixelFormats.Add("8BPP");
             fThresholdWithCarry.ConvertToThisPixelFormat = "8BPP";
             fThresholdWithCarry.FilterGuid = AppDefs.FILTER_NAME_THRESHOLDWITHCARRY_GUID;
             fThresholdWithCarry.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             // Last of the nine "Binarization" entries.
             _systemFilters.Add(fThresholdWithCarry);


             //
             // FlatFieldCorrection
             //
             AppSystemFilter fFlatFieldCorrection = new AppSystemFilter();

             // The only "Illumination Correction" entry. By the quoted formula, with bgMean 100, a
             // source of 80 over a background of 50 becomes 100 × 80 / 50 = 160. Per the text, a
             // 900-pixel-wide image is blurred at 300 wide when no background is supplied.
             fFlatFieldCorrection.Name = AppDefs.FILTER_NAME_FLAT_FIELD_CORRECTION;
             fFlatFieldCorrection.FilterCategory = "Illumination Correction";
             fFlatFieldCorrection.Description =
                 "The goal of flat-field correction is to remove artifacts from 2-D images that are caused by variations in the pixel-to-pixel sensitivity of the detector and/or by distortions in the optical path. The filter requires two images for the input - source image, which represents acquisition of some objects (using microscope, for example), and background image, which is taken without any objects presented. The source image is corrected using the formula: src = bgMean * src / bg, where src - source image's pixel value, bg - background image's pixel value, bgMean - mean value of background image. If background image is not provided, then it will be automatically generated on each filter run from source image. The automatically generated background image is produced running Gaussian Blur on the original image with (sigma value is set to 5, kernel size is set to 21). Before blurring the original image is resized to 1/3 of its original size and then the result of blurring is resized back to the original size.";
             fFlatFieldCorrection.SupportedPixelFormats = new List<string>();
             fFlatFieldCorrection.SupportedPixelFormats.Add("8BPP");
             fFlatFieldCorrection.SupportedPixelFormats.Add("24BPP");
             fFlatFieldCorrection.ConvertToThisPixelFormat = "24BPP";
             fFlatFieldCorrection.FilterGuid = AppDefs.FILTER_NAME_FLAT_FIELD_CORRECTION_GUID;
             fFlatFieldCorrection.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fFlatFieldCorrection);


             //
             // Bottom-hat
             //
             AppSystemFilter fBottomHat = new AppSystemFilter();

             // Six "Morphology" entries start here, all accepting 8 and 24 bpp. Per the text, if
             // closing yields 140 where the input is 120, the result is 140 − 120 = 20.
             fBottomHat.Name = AppDefs.FILTER_NAME_BOTTOM_HAT;
             fBottomHat.FilterCategory = "Morphology";
             fBottomHat.Description =
                 "Bottop-hat operator from Mathematical Morphology. Bottom-hat morphological operator subtracts input image from the result of morphological closing on the input image. Applied to binary image, the filter allows to get all object parts, which were added by closing filter, but were not removed after that due to formed connections/fillings.";
             fBottomHat.SupportedPixelFormats = new List<string>();
             fBottomHat.SupportedPixelFormats.Add("8BPP");
             fBottomHat.SupportedPixelFormats.Add("24BPP");
             fBottomHat.ConvertToThisPixelFormat = "24BPP";
             fBottomHat.FilterGuid = AppDefs.FILTER_NAME_BOTTOM_HAT_GUID;
             fBottomHat.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fBottomHat);


             //
             // Closing
             //
             AppSystemFilter fClosing = new AppSystemFilter();

             // Per the text, closing is dilatation then erosion. Swapping the order gives the
             // opening entry below, so the two are not interchangeable.
             fClosing.Name = AppDefs.FILTER_NAME_CLOSING_FILTER;
             fClosing.FilterCategory = "Morphology";
             fClosing.Description =
                 "Closing operator from Mathematical Morphology. Closing morphology operator equals to dilatation followed by erosion. Applied to binary image, the filter may be used connect or fill objects. Since dilatation is used first, it may connect/fill object areas. Then erosion restores objects. But since dilatation may connect something before, erosion may not remove after that because of the formed connection.";
             fClosing.SupportedPixelFormats = new List<string>();
             fClosing.SupportedPixelFormats.Add("8BPP");
             fClosing.SupportedPixelFormats.Add("24BPP");
             fClosing.ConvertToThisPixelFormat = "24BPP";
             fClosing.FilterGuid = AppDefs.FILTER_NAME_CLOSING_FILTER_GUID;
             fClosing.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fClosing);


             //
             // Dilatation
             //
             AppSystemFilter fDilatation = new AppSystemFilter();

             // With the quoted all-ones 3 × 3 element, every one of the 9 neighbourhood values is
             // considered. A neighbourhood spanning 10 to 90 therefore yields 90.
             fDilatation.Name = AppDefs.FILTER_NAME_DILATATION;
             fDilatation.FilterCategory = "Morphology";
             fDilatation.Description =
                 "Dilatation operator from Mathematical Morphology. The filter assigns maximum value of surrounding pixels to each pixel of the result image. Surrounding pixels, which should be processed, are specified by structuring element: 1 - to process the neighbor, -1 - to skip it. The filter especially useful for binary image processing, where it allows to grow separate objects or join objects. For processing image with 3x3 structuring element, there are different optimizations available, like Dilatation3x3 and BinaryDilatation3x3. Default values: Structuring element: private short[,] se = new short[3, 3] { { 1, 1, 1 }, { 1, 1, 1 }, { 1, 1, 1 } }; private int size = 3.";
             fDilatation.SupportedPixelFormats = new List<string>();
             fDilatation.SupportedPixelFormats.Add("8BPP");
             fDilatation.SupportedPixelFormats.Add("24BPP");
             fDilatation.ConvertToThisPixelFormat = "24BPP";
             fDilatation.FilterGuid = AppDefs.FILTER_NAME_DILATATION_GUID;
             fDilatation.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fDilatation);


             //
             // Erosion
             //
             AppSystemFilter fErosion = new AppSystemFilter();

             // The mirror of dilatation: the same 3 × 3 neighbourhood spanning 10 to 90 yields 10.
             // The AppDefs constant spells the name "ERROSION", and references must use that
             // spelling.
             fErosion.Name = AppDefs.FILTER_NAME_ERROSION;
             fErosion.FilterCategory = "Morphology";
             fErosion.Description =
                 "Erosion operator from Mathematical Morphology. The filter assigns minimum value of surrounding pixels to each pixel of the result image. Surrounding pixels, which should be processed, are specified by structuring element: 1 - to process the neighbor, -1 - to skip it. The filter especially useful for binary image processing, where it removes pixels, which are not surrounded by specified amount of neighbors. It gives ability to remove noisy pixels (stand-alone pixels) or shrink objects. For processing image with 3x3 structuring element, there are different optimizations available, like Erosion3x3 and BinaryErosion3x3. Default values: Structuring element private short[,] se = new short[3, 3] { { 1, 1, 1 }, { 1, 1, 1 }, { 1, 1, 1 } }; private int size = 3.";
             fErosion.SupportedPixelFormats = new List<string>();
             fErosion.SupportedPixelFormats.Add("8BPP");
             fErosion.SupportedPixelFormats.Add("24BPP");
             fErosion.ConvertToThisPixelFormat = "24BPP";
             fErosion.FilterGuid = AppDefs.FILTER_NAME_ERROSION_GUID;
             fErosion.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fErosion);


             //
             // Opening
             //
             AppSystemFilter fOpening = new AppSystemFilter();

             // Erosion first, then dilatation, per the text. Objects small enough to vanish in the
             // erosion step are not restored.
             fOpening.Name = AppDefs.FILTER_NAME_OPENING;
             fOpening.FilterCategory = "Morphology";
             fOpening.Description =
                 "Opening operator from Mathematical Morphology. Opening morphology operator equals to erosion followed by dilatation. Applied to binary image, the filter may be used for removing small object keeping big objects unchanged. Since erosion is used first, it removes all small objects. Then dilatation restores big objects, which were not removed by erosion. Default values: 3x3 structuring element with all elements equal to 1.";
             fOpening.SupportedPixelFormats = new List<string>();
             fOpening.SupportedPixelFormats.Add("8BPP");
             fOpening.SupportedPixelFormats.Add("24BPP");
             fOpening.ConvertToThisPixelFormat = "24BPP";
             fOpening.FilterGuid = AppDefs.FILTER_NAME_OPENING_GUID;
             fOpening.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fOpening);


             //
             // Tophat
             //
             AppSystemFilter fTophat = new AppSystemFilter();

             // Per the text, if opening yields 100 where the input is 120, the result is 120 − 100
             // = 20. This closes the "Morphology" run.
             fTophat.Name = AppDefs.FILTER_NAME_TOPHAT_FILTER;
             fTophat.FilterCategory = "Morphology";
             fTophat.Description =
                 "Top-hat operator from Mathematical Morphology. Top-hat morphological operator subtracts result of morphological opening on the input image from the input image itself. Applied to binary image, the filter allows to get all those object (their parts) which were removed by opening filter, but never restored.";
             fTophat.SupportedPixelFormats = new List<string>();
             fTophat.SupportedPixelFormats.Add("8BPP");
             fTophat.SupportedPixelFormats.Add("24BPP");
             fTophat.ConvertToThisPixelFormat = "24BPP";
             fTophat.FilterGuid = AppDefs.FILTER_NAME_TOPHAT_FILTER_GUID;
             fTophat.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fTophat);


             //
             // Additive Noise
             //
             AppSystemFilter fAdditiveNoise = new AppSystemFilter();

             // Two "Noise Generation" entries start here. Per the text, each pixel gets a random
             // offset in −50 to +50, so a value of 100 can land anywhere from 50 to 150.
             fAdditiveNoise.Name = AppDefs.FILTER_NAME_ADDITIVE_NOISE;
             fAdditiveNoise.FilterCategory = "Noise Generation";
             fAdditiveNoise.Description =
                 "Additive noise filter. The filter adds random value to each pixel of the source image. The distribution of random values can be specified by random generator. Default values for random generator are -50, +50.";
             fAdditiveNoise.SupportedPixelFormats = new List<string>();
             fAdditiveNoise.SupportedPixelFormats.Add("8BPP");
             fAdditiveNoise.SupportedPixelFormats.Add("24BPP");
             fAdditiveNoise.ConvertToThisPixelFormat = "24BPP";
             fAdditiveNoise.FilterGuid = AppDefs.FILTER_NAME_ADDITIVE_NOISE_GUID;
             fAdditiveNoise.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fAdditiveNoise);


             //
             // Salt and Pepper Noise
             //
             AppSystemFilter fSaltAndPepperNoise = new AppSystemFilter();

             // Unlike additive noise, this entry also lists "32BPP".
             fSaltAndPepperNoise.Name = AppDefs.FILTER_NAME_SALT_AND_PEPPER_NOISE;
             fSaltAndPepperNoise.FilterCategory = "Noise Generation";
             fSaltAndPepperNoise.Description =
                 "Salt and pepper noise. The filter adds random salt and pepper noise - sets maximum or minimum values to randomly selected pixels. The default value of noise amount is 10.";
             fSaltAndPepperNoise.SupportedPixelFormats = new List<string>();
             fSaltAndPepperNoise.SupportedPixelFormats.Add("8BPP");
             fSaltAndPepperNoise.SupportedPixelFormats.Add("24BPP");
             fSaltAndPepperNoise.SupportedPixelFormats.Add("32BPP");
             fSaltAndPepperNoise.ConvertToThisPixelFormat = "24BPP";
             fSaltAndPepperNoise.FilterGuid = AppDefs.FILTER_NAME_SALT_AND_PEPPER_NOISE_GUID;
             fSaltAndPepperNoise.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fSaltAndPepperNoise);


             //
             // Extract normalized RGB channel (RED)
             //
             AppSystemFilter fExtractNormalizedRGBChannel_RED = new AppSystemFilter();

             // Three "Normalized RGB" entries start here, color formats only. By the quoted
             // formula, (50, 100, 50) has sum 200, so r = 50 / 200 = 0.25.
             fExtractNormalizedRGBChannel_RED.Name = AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_RED;
             fExtractNormalizedRGBChannel_RED.FilterCategory = "Normalized RGB";
             fExtractNormalizedRGBChannel_RED.Description =
                 "Extract normalized RGB channel (red) from color image. Extracts specified normalized RGB channel of color image and returns it as grayscale image. Normalized RGB color space is defined as: r = R / (R + G + B ), g = G / (R + G + B ), b = B / (R + G + B ), where R,G and B are components of RGB color space and r,g and b are components of normalized RGB color space.";
             fExtractNormalizedRGBChannel_RED.SupportedPixelFormats = new List<string>();
             fExtractNormalizedRGBChannel_RED.SupportedPixelFormats.Add("24BPP");
             fExtractNormalizedRGBChannel_RED.SupportedPixelFormats.Add("32BPP");
             fExtractNormalizedRGBChannel_RED.ConvertToThisPixelFormat = "24BPP";
             fExtractNormalizedRGBChannel_RED.FilterGuid = AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_RED_GUID;
             fExtractNormalizedRGBChannel_RED.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fExtractNormalizedRGBChannel_RED);


             //
             // Extract normalized RGB channel (GREEN)
             //
             AppSystemFilter fExtractNormalizedRGBChannel_GREEN = new AppSystemFilter();

             // For the same pixel (50, 100, 50), g = 100 / 200 = 0.5.
             fExtractNormalizedRGBChannel_GREEN.Name = AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_GREEN;
             fExtractNormalizedRGBChannel_GREEN.FilterCategory = "Normalized RGB";
             fExtractNormalizedRGBChannel_GREEN.Description =
                 "Extract normalized RGB channel (green) from color image. Extracts specified normalized RGB channel of color image and returns it as grayscale image. Normalized RGB color space is defined as: r = R / (R + G + B ), g = G / (R + G + B ), b = B / (R + G + B ), where R,G and B are components of RGB color space and r,g and b are components of normalized RGB color space.";
             fExtractNormalizedRGBChannel_GREEN.SupportedPixelFormats = new List<string>();
             fExtractNormalizedRGBChannel_GREEN.SupportedPixelFormats.Add("24BPP");
             fExtractNormalizedRGBChannel_GREEN.SupportedPixelFormats.Add("32BPP");
             fExtractNormalizedRGBChannel_GREEN.ConvertToThisPixelFormat = "24BPP";
             fExtractNormalizedRGBChannel_GREEN.FilterGuid = AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_GREEN_GUID;
             fExtractNormalizedRGBChannel_GREEN.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fExtractNormalizedRGBChannel_GREEN);


             //
             // Extract normalized RGB channel (BLUE)
             //
             AppSystemFilter fExtractNormalizedRGBChannel_BLUE = new AppSystemFilter();

             // For the same pixel, b = 50 / 200 = 0.25. With r and g above, the three values sum
             // to 1.
             fExtractNormalizedRGBChannel_BLUE.Name = AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_BLUE;
             fExtractNormalizedRGBChannel_BLUE.FilterCategory = "Normalized RGB";
             fExtractNormalizedRGBChannel_BLUE.Description =
                 "Extract normalized RGB channel (blue) from color image. Extracts specified normalized RGB channel of color image and returns it as grayscale image. Normalized RGB color space is defined as: r = R / (R + G + B ), g = G / (R + G + B ), b = B / (R + G + B ), where R,G and B are components of RGB color space and r,g and b are components of normalized RGB color space.";
             fExtractNormalizedRGBChannel_BLUE.SupportedPixelFormats = new List<string>();
             fExtractNormalizedRGBChannel_BLUE.SupportedPixelFormats.Add("24BPP");
             fExtractNormalizedRGBChannel_BLUE.SupportedPixelFormats.Add("32BPP");
             fExtractNormalizedRGBChannel_BLUE.ConvertToThisPixelFormat = "24BPP";
             fExtractNormalizedRGBChannel_BLUE.FilterGuid = AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_BLUE_GUID;
             fExtractNormalizedRGBChannel_BLUE.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fExtractNormalizedRGBChannel_BLUE);


             //
             // Connected Components Labeling
             //
             AppSystemFilter fComponentsLabeling = new AppSystemFilter();

             // Twelve "Other" entries start here. That category is a different string from "Other
             // Functionality", used by the final entry. Per the text, any non-black pixel counts
             // as part of an object.
             fComponentsLabeling.Name = AppDefs.FILTER_NAME_CONNECTED_COMPONENTS_LABELING;
             fComponentsLabeling.FilterCategory = "Other";
             fComponentsLabeling.Description =
                 "The filter performs labeling of objects in the source image. It colors each separate object using different color. The image processing filter treats all none black pixels as objects' pixels and all black pixel as background.";
             fComponentsLabeling.SupportedPixelFormats = new List<string>();
             fComponentsLabeling.SupportedPixelFormats.Add("8BPP");
             fComponentsLabeling.SupportedPixelFormats.Add("24BPP");
             fComponentsLabeling.SupportedPixelFormats.Add("32BPP");
             fComponentsLabeling.ConvertToThisPixelFormat = "24BPP";
             fComponentsLabeling.FilterGuid = AppDefs.FILTER_NAME_CONNECTED_COMPONENTS_LABELING_GUID;
             fComponentsLabeling.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fComponentsLabeling);


             //
             // Corners Marker
             //
             AppSystemFilter fCornersMarker = new AppSystemFilter();

             // Per its text, the default marks corners in red using a named detector. Only the
             // text records this; nothing here chooses an algorithm.
             fCornersMarker.Name = AppDefs.FILTER_NAME_CORNERS_MARKER;
             fCornersMarker.FilterCategory = "Other";
             fCornersMarker.Description =
                 "The filter highlights corners of objects on the image using provided corners detection algorithm. Default values are : corners detection algorithm: SusanCornersDetector and fill color is red.";
             fCornersMarker.SupportedPixelFormats = new List<string>();
             fCornersMarker.SupportedPixelFormats.Add("8BPP");
             fCornersMarker.SupportedPixelFormats.Add("24BPP");
             fCornersMarker.ConvertToThisPixelFormat = "24BPP";
             fCornersMarker.FilterGuid = AppDefs.FILTER_NAME_CORNERS_MARKER_GUID;
             fCornersMarker.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fCornersMarker);


             //
             // Jitter
             //
             AppSystemFilter fJitter = new AppSystemFilter();

             // With the quoted radius 4, a pixel can move up to 4 steps each way, a window up to 9
             // × 9 = 81 positions.
             fJitter.Name = AppDefs.FILTER_NAME_JITTER;
             fJitter.FilterCategory = "Other";
             fJitter.Description =
                 "The filter moves each pixel of a source image in random directions within a window of specified radius. Default radius is 4.";
             fJitter.SupportedPixelFormats = new List<string>();
             fJitter.SupportedPixelFormats.Add("8BPP");
             fJitter.SupportedPixelFormats.Add("24BPP");
             fJitter.SupportedPixelFormats.Add("32BPP");
             fJitter.ConvertToThisPixelFormat = "24BPP";
             fJitter.FilterGuid = AppDefs.FILTER_NAME_JITTER_GUID;
             fJitter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fJitter);


             //
             // Mirroring x
             //
             AppSystemFilter fMirror_X = new AppSystemFilter();

             // Three mirror entries follow, one per axis choice, each with its own name and guid
             // rather than one entry with a setting. All accept 8 and 24 bpp.
             fMirror_X.Name = AppDefs.FILTER_NAME_MIRROR_X;
             fMirror_X.FilterCategory = "Other";
             fMirror_X.Description =
                 "The filter mirrors image around X and/or Y axis (horizontal and vertical mirroring). In this case its the X axis.";
             fMirror_X.SupportedPixelFormats = new List<string>();
             fMirror_X.SupportedPixelFormats.Add("8BPP");
             fMirror_X.SupportedPixelFormats.Add("24BPP");
             fMirror_X.ConvertToThisPixelFormat = "24BPP";
             fMirror_X.FilterGuid = AppDefs.FILTER_NAME_MIRROR_X_GUID;
             fMirror_X.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fMirror_X);


             //
             // Mirroring y
             //
             AppSystemFilter fMirror_Y = new AppSystemFilter();

             // Same formats as the X mirror. Only the axis named in the text, the name and the
             // guid change.
             fMirror_Y.Name = AppDefs.FILTER_NAME_MIRROR_Y;
             fMirror_Y.FilterCategory = "Other";
             fMirror_Y.Description =
                 "The filter mirrors image around X and/or Y axis (horizontal and vertical mirroring). In this case its the Y axis.";
             fMirror_Y.SupportedPixelFormats = new List<string>();
             fMirror_Y.SupportedPixelFormats.Add("8BPP");
             fMirror_Y.SupportedPixelFormats.Add("24BPP");
             fMirror_Y.ConvertToThisPixelFormat = "24BPP";
             fMirror_Y.FilterGuid = AppDefs.FILTER_NAME_MIRROR_Y_GUID;
             fMirror_Y.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fMirror_Y);


             //
             // Mirroring x and y
             //
             AppSystemFilter fMirror_X_Y = new AppSystemFilter();

             // The combined mirror is a third entry, not the X and Y entries applied in turn, as
             // far as this list records.
             fMirror_X_Y.Name = AppDefs.FILTER_NAME_MIRROR_X_Y;
             fMirror_X_Y.FilterCategory = "Other";
             fMirror_X_Y.Description =
                 "The filter mirrors image around X and/or Y axis (horizontal and vertical mirroring). In this case its the X and Y axis.";
             fMirror_X_Y.SupportedPixelFormats = new List<string>();
             fMirror_X_Y.SupportedPixelFormats.Add("8BPP");
             fMirror_X_Y.SupportedPixelFormats.Add("24BPP");
             fMirror_X_Y.ConvertToThisPixelFormat = "24BPP";
             fMirror_X_Y.FilterGuid = AppDefs.FILTER_NAME_MIRROR_X_Y_GUID;
             fMirror_X_Y.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fMirror_X_Y);


             //
             // Oil Painting
             //
             AppSystemFilter fOilPainting = new AppSystemFilter();

             // With the quoted brush size 5, the window holds 5 × 5 = 25 pixels. The most frequent
             // intensity among them sets the centre pixel.
             fOilPainting.Name =AppDefs.FILTER_NAME_OIL_PAINTING ;
             fOilPainting.FilterCategory = "Other";
             fOilPainting.Description =
                 "Processing source image the filter changes each pixels' value to the value of pixel with the most frequent intensity within window of the specified size. Going through the window the filter finds which intensity of pixels is the most frequent. Then it updates value of the pixel in the center of the window to the value with the most frequent intensity. The update procedure creates the effect of oil painting. Default brush size is 5.";
             fOilPainting.SupportedPixelFormats = new List<string>();
             fOilPainting.SupportedPixelFormats.Add("8BPP");
             fOilPainting.SupportedPixelFormats.Add("24BPP");
             fOilPainting.ConvertToThisPixelFormat = "24BPP";
             fOilPainting.FilterGuid = AppDefs.FILTER_NAME_OIL_PAINTING_GUID;
             fOilPainting.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fOilPainting);


             //
             // Pixellate
             //
             AppSystemFilter fPixellate = new AppSystemFilter();

             // With the quoted 8 × 8 blocks, a 640 × 480 image becomes 80 × 60 blocks, each filled
             // with the mean of its 64 pixels.
             fPixellate.Name = AppDefs.FILTER_NAME_PIXELLATE;
             fPixellate.FilterCategory = "Other";
             fPixellate.Description =
                 "The filter processes an image creating the effect of an image with larger pixels - pixellated image. The effect is achieved by filling image's rectangles of the specified size by the color, which is mean color value for the corresponding rectangle. The size of rectangles to process is set by PixelWidth and PixelHeight. Default values are: PixelWidth = 8; PixelHeight = 8.";
             fPixellate.SupportedPixelFormats = new List<string>();
             fPixellate.SupportedPixelFormats.Add("8BPP");
             fPixellate.SupportedPixelFormats.Add("24BPP");
             fPixellate.ConvertToThisPixelFormat = "24BPP";
             fPixellate.FilterGuid = AppDefs.FILTER_NAME_PIXELLATE_GUID;
             fPixellate.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fPixellate);


             //
             // Simple Skeletonization
             //
             AppSystemFilter fSimpleSkeletonization = new AppSystemFilter();

             // The only "Other" entry limited to "8BPP". It converts to that one format, matching
             // the text's black-background, white-foreground model.
             fSimpleSkeletonization.Name = AppDefs.FILTER_NAME_SIMPLE_SKELETONIZATION;
             fSimpleSkeletonization.FilterCategory = "Other";
             fSimpleSkeletonization.Description =
                 "The filter builds simple objects' skeletons by thinning them until they have one pixel wide 'bones' horizontally and vertically. The filter uses Background and Foreground colors to distinguish between object and background. The default value is Black for background and the White for forground.";
             fSimpleSkeletonization.SupportedPixelFormats = new List<string>();
             fSimpleSkeletonization.SupportedPixelFormats.Add("8BPP");
             fSimpleSkeletonization.ConvertToThisPixelFormat = "8BPP";
             fSimpleSkeletonization.FilterGuid = AppDefs.FILTER_NAME_SIMPLE_SKELETONIZATION_GUID;
             fSimpleSkeletonization.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fSimpleSkeletonization);


             //
             // Textured Filter
             //
             AppSystemFilter fTexturedFilter = new AppSystemFilter();

             // Accepts only "24BPP". By the quoted formula, FilterLevel scales the texture blend
             // and PreserveLevel adds back a share of the second image.
             fTexturedFilter.Name = AppDefs.FILTER_NAME_TEXTURED_FILTER;
             fTexturedFilter.FilterCategory = "Other";
             fTexturedFilter.Description =
                 "The filter is similar to TexturedMerge filter in its nature, but instead of working with source image and overly, it uses provided filters to create images to merge (see Filter1 Filter2) properties. In addition, it uses a bit more complex formula for calculation of destination pixel's value, which gives greater amount of flexibility: dst = FilterLeve * ( src1 * textureValue + src2 * ( 1.0 - textureValue ) ) + PreserveLevel * src2, where src1 is value of pixel from the image produced by Filter1, src2 is value of pixel from the image produced by Filter2, dst is value of pixel in a destination image and textureValue is corresponding value from provided texture (see TextureGenerator or Texture. It is possible to set Filter2 to null. In this case original source image will be used instead of result produced by the second filter. Default values for this one are: CloudsTexture and HueModified(50).";
             fTexturedFilter.SupportedPixelFormats = new List<string>();
             fTexturedFilter.SupportedPixelFormats.Add("24BPP");
             fTexturedFilter.ConvertToThisPixelFormat = "24BPP";
             fTexturedFilter.FilterGuid = AppDefs.FILTER_NAME_TEXTURED_FILTER_GUID;
             fTexturedFilter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fTexturedFilter);


             //
             // Textured Merge
             //
             AppSystemFilter fTextureMerge = new AppSystemFilter();

             // By the quoted formula, src 200, ovr 100 and textureValue 0.25 give 200 × 0.25 + 100
             // × 0.75 = 125.
             fTextureMerge.Name = AppDefs.FILTER_NAME_TEXTURED_MERGE;
             fTextureMerge.FilterCategory = "Other";
             fTextureMerge.Description =
                 "The filter is similar to Morph filter in its idea, but instead of using single value for balancing amount of source's and overlay's image values (see Morph.SourcePercent), the filter uses texture, which determines the amount to take from source image and overlay image. The filter uses specified texture to adjust values using the next formula: dst = src * textureValue + ovr * ( 1.0 - textureValue ), where src is value of pixel in a source image, ovr is value of pixel in overlay image, dst is value of pixel in a destination image and textureValue is corresponding value from provided texture (see TextureGenerator or Texture).";
             fTextureMerge.SupportedPixelFormats = new List<string>();
             fTextureMerge.SupportedPixelFormats.Add("8BPP");
             fTextureMerge.SupportedPixelFormats.Add("24BPP");
             fTextureMerge.ConvertToThisPixelFormat = "24BPP";
             fTextureMerge.FilterGuid = AppDefs.FILTER_NAME_TEXTURED_MERGE_GUID;
             fTextureMerge.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fTextureMerge);


             //
             // Texturer
             //
             AppSystemFilter fTexturer = new AppSystemFilter();

             // By the quoted formula with the stated defaults, src 200 and textureValue 0.5 give
             // 200 × 0.7 + 200 × 0.3 × 0.5 = 140 + 30 = 170. This closes the "Other" run.
             fTexturer.Name = AppDefs.FILTER_NAME_TEXTURER;
             fTexturer.FilterCategory = "Other";
             fTexturer.Description =
                 "Adjust pixels’ color values using factors from the given texture. In conjunction with different type of texture generators, the filter may produce different type of interesting effects. The filter uses specified texture to adjust values using the next formula: dst = src * PreserveLevel + src * FilterLevel * textureValue, where src is value of pixel in a source image, dst is value of pixel in a destination image and textureValue is corresponding value from provided texture (see TextureGenerator or Texture). Using PreserveLevel and FilterLevel values it is possible to control the portion of source data affected by texture. In most cases the PreserveLevel and FilterLevel properties are set in such way, that PreserveLevel + FilterLevel = 1. But there is no limitations actually for those values, so their sum may be as greater, as lower than 1 in order create different type of effects. Default values are: Texture: TextileTexture, FilterLevel: 0.3, PreserverLevel: 0.7";
             fTexturer.SupportedPixelFormats = new List<string>();
             fTexturer.SupportedPixelFormats.Add("8BPP");
             fTexturer.SupportedPixelFormats.Add("24BPP");
             fTexturer.ConvertToThisPixelFormat = "24BPP";
             fTexturer.FilterGuid = AppDefs.FILTER_NAME_TEXTURER_GUID;
             fTexturer.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fTexturer);


             //
             // AdaptiveSmoothing
             //
             AppSystemFilter fAdaptiveSmoothing = new AppSystemFilter();

             // Three "Smoothing" entries start here. By the quoted weight with factor 3, a flat
             // spot (Gx = Gy = 0) weighs exp(0) = 1. Gx = 3, Gy = 0 weighs exp(−9 / 18), about
             // 0.61, so edges count for less.
             fAdaptiveSmoothing.Name = AppDefs.FILTER_NAME_ADAPTIVE_SMOOTHING;
             fAdaptiveSmoothing.FilterCategory = "Smoothing";
             fAdaptiveSmoothing.Description =
                 "Adaptive Smoothing - noise removal with edges preserving. The filter is aimed to perform image smoothing, but keeping sharp edges. This makes it applicable to additive noise removal and smoothing objects' interiors, but not applicable for spikes (salt and pepper noise) removal. The next calculations are done for each pixel:weights are calculate for 9 pixels - pixel itself and 8 neighbors: w(x, y) = exp( -1 * (Gx^2 + Gy^2) / (2 * factor^2) ), Gx(x, y) = (I(x + 1, y) - I(x - 1, y)) / 2, Gy(x, y) = (I(x, y + 1) - I(x, y - 1)) / 2 where factor is a configurable value determining smoothing's quality;sum of 9 weights is calclated (weightTotal); sum of 9 weighted pixel values is calculatd (total); destination pixel is calculated as total / weightTotal. Description of the filter was found in 'An Edge Detection Technique Using the Facet Model and Parameterized Relaxation Labeling' by Ioannis Matalas, Student Member, IEEE, Ralph Benjamin, and Richard Kitney. Default values: Factor = 3.";
             fAdaptiveSmoothing.SupportedPixelFormats = new List<string>();
             fAdaptiveSmoothing.SupportedPixelFormats.Add("8BPP");
             fAdaptiveSmoothing.SupportedPixelFormats.Add("24BPP");
             fAdaptiveSmoothing.ConvertToThisPixelFormat = "24BPP";
             fAdaptiveSmoothing.FilterGuid = AppDefs.FILTER_NAME_ADAPTIVE_SMOOTHING_GUID;
             fAdaptiveSmoothing.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fAdaptiveSmoothing);



             //
             // ConservativeSmoothing
             //
             AppSystemFilter fConservativeSmoothing = new AppSystemFilter();

             // Per the text, with the default 3 × 3 square, a pixel of 250 among neighbours
             // topping out at 120 is replaced by 120.
             fConservativeSmoothing.Name = AppDefs.FILTER_NAME_CONSERVATIVE_SMOOTHING;
             fConservativeSmoothing.FilterCategory = "Smoothing";
             fConservativeSmoothing.Description =
                 "The filter implements conservative smoothing, which is a noise reduction technique that derives its name from the fact that it employs a simple, fast filtering algorithm that sacrifices noise suppression power in order to preserve the high spatial frequency detail (e.g. sharp edges) in an image. It is explicitly designed to remove noise spikes - isolated pixels of exceptionally low or high pixel intensity (salt and pepper noise). If the filter finds a pixel which has minimum/maximum value compared to its surrounding pixel, then its value is replaced by minimum/maximum value of those surrounding pixel. For example, lets suppose the filter uses kernel size of 3x3, which means each pixel has 8 surrounding pixel. If pixel's value is smaller than any value of surrounding pixels, then the value of the pixel is replaced by minimum value of those surrounding pixels. Default values for the size of pixel's square used for smoothing is 3";
             fConservativeSmoothing.SupportedPixelFormats = new List<string>();
             fConservativeSmoothing.SupportedPixelFormats.Add("8BPP");
             fConservativeSmoothing.SupportedPixelFormats.Add("24BPP");
             fConservativeSmoothing.ConvertToThisPixelFormat = "24BPP";
             fConservativeSmoothing.FilterGuid = AppDefs.FILTER_NAME_CONSERVATIVE_SMOOTHING_GUID;
             fConservativeSmoothing.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fConservativeSmoothing);

             //
             // Median
             //
             AppSystemFilter fMedian = new AppSystemFilter();

             // For a 3 × 3 neighbourhood, the 9 values are sorted and the 5th is taken. So 10, 12,
             // 13, 15, 200, 14, 11, 16, 12 yields 13, and the outlier 200 is ignored.
             fMedian.Name = AppDefs.FILTER_NAME_MEDIAN;
             fMedian.FilterCategory = "Smoothing";
             fMedian.Description =
                 "The median filter is normally used to reduce noise in an image, somewhat like the mean filter. However, it often does a better job than the mean filter of preserving useful detail in the image. Each pixel of the original source image is replaced with the median of neighboring pixel values. The median is calculated by first sorting all the pixel values from the surrounding neighborhood into numerical order and then replacing the pixel being considered with the middle pixel value.";
             fMedian.SupportedPixelFormats = new List<string>();
             fMedian.SupportedPixelFormats.Add("8BPP");
             fMedian.SupportedPixelFormats.Add("24BPP");
             fMedian.ConvertToThisPixelFormat = "24BPP";
             fMedian.FilterGuid = AppDefs.FILTER_NAME_MEDIAN_GUID;
             fMedian.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fMedian);


             //
             // QuadrilateralTransformationBilinear
             //
             AppSystemFilter fQuadrilateralTransformationBilinear = new AppSystemFilter();

             // Nine "Transform" entries start here. By the quoted defaults, a 640 × 480 image uses
             // corners (1, 1), (639, 1), (639, 479) and (1, 479), a quadrilateral inset by one
             // pixel.
             fQuadrilateralTransformationBilinear.Name = AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONBILINEAR;
             fQuadrilateralTransformationBilinear.FilterCategory = "Transform";
             fQuadrilateralTransformationBilinear.Description =
                 "The class implements quadrilateral transformation algorithm, which extracts any quadrilateral from the specified source image and puts it into rectangular destination image. The class uses bilinear interpolation for pixels of destination image. Default values are: Corners: IntPoint(1, 1), IntPoint(image.Width - 1, 1), IntPoint(image.Width - 1, image.Height - 1), IntPoint(1, image.Height - 1). Output image has Width = image.width and Height = image.height.";
             fQuadrilateralTransformationBilinear.SupportedPixelFormats = new List<string>();
             fQuadrilateralTransformationBilinear.SupportedPixelFormats.Add("8BPP");
             fQuadrilateralTransformationBilinear.SupportedPixelFormats.Add("24BPP");
             fQuadrilateralTransformationBilinear.SupportedPixelFormats.Add("32BPP");
             fQuadrilateralTransformationBilinear.ConvertToThisPixelFormat = "24BPP";
             fQuadrilateralTransformationBilinear.FilterGuid = AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONBILINEAR_GUID;
             fQuadrilateralTransformationBilinear.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fQuadrilateralTransformationBilinear);


             //
             // QuadrilateralTransformationNearestNeighbor
             //
             AppSystemFilter fQuadrilateralTransformationNearestNeighbor = new AppSystemFilter();

             // Same corners and output size as the bilinear entry. The two differ only in the
             // interpolation named in the text, plus name and guid.
             fQuadrilateralTransformationNearestNeighbor.Name = AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONNEARESTNEIGHBOR;
             fQuadrilateralTransformationNearestNeighbor.FilterCategory = "Transform";
             fQuadrilateralTransformationNearestNeighbor.Description =
                 "The class implements quadrilateral transformation algorithm, which extracts any quadrilateral from the specified source image and puts it into rectangular destination image. The class does not perform any interpolation for pixels of destination image - nearest neighbor pixels from the source image is taken. Default values are: Corners: IntPoint(1, 1), IntPoint(image.Width - 1, 1), IntPoint(image.Width - 1, image.Height - 1), IntPoint(1, image.Height - 1). Output image has Width = image.width and Height = image.height.";
             fQuadrilateralTransformationNearestNeighbor.SupportedPixelFormats = new List<string>();
             fQuadrilateralTransformationNearestNeighbor.SupportedPixelFormats.Add("8BPP");
             fQuadrilateralTransformationNearestNeighbor.SupportedPixelFormats.Add("24BPP");
             fQuadrilateralTransformationNearestNeighbor.SupportedPixelFormats.Add("32BPP");
             fQuadrilateralTransformationNearestNeighbor.ConvertToThisPixelFormat = "24BPP";
             fQuadrilateralTransformationNearestNeighbor.FilterGuid = AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONNEARESTNEIGHBOR_GUID;
             fQuadrilateralTransformationNearestNeighbor.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fQuadrilateralTransformationNearestNeighbor);


             //
             // ResizeBicubic
             //
             AppSystemFilter fResizeBicubic = new AppSystemFilter();

             // By the quoted default, a 640 × 480 image becomes 800 × 600. With integer division,
             // a width of 7 becomes 7 + 1 = 8. Unlike the other two resize entries, this one does
             // not list "32BPP".
             fResizeBicubic.Name = AppDefs.FILTER_NAME_RESIZEBICUBIC;
             fResizeBicubic.FilterCategory = "Transform";
             fResizeBicubic.Description =
                 "The class implements image resizing filter using bicubic interpolation algorithm. Default values: image is resized to: New Width = image.width + image.width/4; New Height = image.height + image.height/4";
             fResizeBicubic.SupportedPixelFormats = new List<string>();
             fResizeBicubic.SupportedPixelFormats.Add("8BPP");
             fResizeBicubic.SupportedPixelFormats.Add("24BPP");
             fResizeBicubic.ConvertToThisPixelFormat = "24BPP";
             fResizeBicubic.FilterGuid = AppDefs.FILTER_NAME_RESIZEBICUBIC_GUID;
             fResizeBicubic.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fResizeBicubic);


             //
             // ResizeBilinear
             //
             AppSystemFilter fResizeBilinear = new AppSystemFilter();

             // Same quoted size rule as the bicubic entry, with "32BPP" added to the supported
             // list.
             fResizeBilinear.Name = AppDefs.FILTER_NAME_RESIZEBILINEAR;
             fResizeBilinear.FilterCategory = "Transform";
             fResizeBilinear.Description =
                 "The class implements image resizing filter using bilinear interpolation algorithm. Default values: image is resized to: New Width = image.width + image.width/4; New Height = image.height + image.height/4";
             fResizeBilinear.SupportedPixelFormats = new List<string>();
             fResizeBilinear.SupportedPixelFormats.Add("8BPP");
             fResizeBilinear.SupportedPixelFormats.Add("24BPP");
             fResizeBilinear.SupportedPixelFormats.Add("32BPP");
             fResizeBilinear.ConvertToThisPixelFormat = "24BPP";
             fResizeBilinear.FilterGuid = AppDefs.FILTER_NAME_RESIZEBILINEAR_GUID;
             fResizeBilinear.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fResizeBilinear);


             //
             // ResizeNearestNeighbor
             //
             AppSystemFilter fResizeNearestNeighbor = new AppSystemFilter();

             // Same size rule and formats as the bilinear entry. Only the text's interpolation,
             // the name and the guid differ.
             fResizeNearestNeighbor.Name = AppDefs.FILTER_NAME_RESIZENEARESTNEIGHBOR;
             fResizeNearestNeighbor.FilterCategory = "Transform";
             fResizeNearestNeighbor.Description =
                 "The class implements image resizing filter using nearest neighbor algorithm, which does not assume any interpolation. Default values: image is resized to: New Width = image.width + image.width/4; New Height = image.height + image.height/4";
             fResizeNearestNeighbor.SupportedPixelFormats = new List<string>();
             fResizeNearestNeighbor.SupportedPixelFormats.Add("8BPP");
             fResizeNearestNeighbor.SupportedPixelFormats.Add("24BPP");
             fResizeNearestNeighbor.SupportedPixelFormats.Add("32BPP");
             fResizeNearestNeighbor.ConvertToThisPixelFormat = "24BPP";
             fResizeNearestNeighbor.FilterGuid = AppDefs.FILTER_NAME_RESIZENEARESTNEIGHBOR_GUID;
             fResizeNearestNeighbor.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fResizeNearestNeighbor);


             //
             // RotateBicubic
             //
             AppSystemFilter fRotateBicubic = new AppSystemFilter();

             // Per the text, the default turns the image 10 degrees counterclockwise. The original
             // size is kept, with corners filled white. Lists 8 and 24 bpp only.
             fRotateBicubic.Name = AppDefs.FILTER_NAME_ROTATEBICUBIC;
             fRotateBicubic.FilterCategory = "Transform";
             fRotateBicubic.Description =
                 "The class implements image rotation filter using bicubic interpolation algorithm. Rotation is performed in counterclockwise direction. Default values are: angle: 10 degrees; keep original image size: true; Fill Color: White.";
             fRotateBicubic.SupportedPixelFormats = new List<string>();
             fRotateBicubic.SupportedPixelFormats.Add("8BPP");
             fRotateBicubic.SupportedPixelFormats.Add("24BPP");
             fRotateBicubic.ConvertToThisPixelFormat = "24BPP";
             fRotateBicubic.FilterGuid = AppDefs.FILTER_NAME_ROTATEBICUBIC_GUID;
             fRotateBicubic.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fRotateBicubic);


             //
             // RotateBilinear
             //
             AppSystemFilter fRotateBilinear = new AppSystemFilter();

             // Same quoted defaults and formats as the bicubic rotate entry.
             fRotateBilinear.Name = AppDefs.FILTER_NAME_ROTATEBILINEAR;
             fRotateBilinear.FilterCategory = "Transform";
             fRotateBilinear.Description =
                 "The class implements image rotation filter using bilinear interpolation algorithm. Default values are: angle: 10 degrees; keep original image size: true; Fill Color: White.";
             fRotateBilinear.SupportedPixelFormats = new List<string>();
             fRotateBilinear.SupportedPixelFormats.Add("8BPP");
             fRotateBilinear.SupportedPixelFormats.Add("24BPP");
             fRotateBilinear.ConvertToThisPixelFormat = "24BPP";
             fRotateBilinear.FilterGuid = AppDefs.FILTER_NAME_ROTATEBILINEAR_GUID;
             fRotateBilinear.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fRotateBilinear);


             //
             // RotateNearestNeighbor
             //
             AppSystemFilter fRotateNearestNeighbor = new AppSystemFilter();

             // Same defaults as the other two rotate entries. Only its text marks the
             // counterclockwise direction as a note.
             fRotateNearestNeighbor.Name = AppDefs.FILTER_NAME_ROTATENEARESTNEIGHBOR;
             fRotateNearestNeighbor.FilterCategory = "Transform";
             fRotateNearestNeighbor.Description =
                 "The class implements image rotation filter using nearest neighbor algorithm, which does not assume any interpolation. Note: Rotation is performed in counterclockwise direction. Default values are: angle: 10 degrees; keep original image size: true; Fill Color: White.";
             fRotateNearestNeighbor.SupportedPixelFormats = new List<string>();
             fRotateNearestNeighbor.SupportedPixelFormats.Add("8BPP");
             fRotateNearestNeighbor.SupportedPixelFormats.Add("24BPP");
             fRotateNearestNeighbor.ConvertToThisPixelFormat = "24BPP";
             fRotateNearestNeighbor.FilterGuid = AppDefs.FILTER_NAME_ROTATENEARESTNEIGHBOR_GUID;
             fRotateNearestNeighbor.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fRotateNearestNeighbor);


             //
             // Shrink
             //
             AppSystemFilter fShrink = new AppSystemFilter();

             // Per the text, border pixels of the remove color are cut away, so a 100 × 100 image
             // with a 5-pixel black border ends up 90 × 90. This closes the "Transform" run.
             fShrink.Name = AppDefs.FILTER_NAME_SHRINK;
             fShrink.FilterCategory = "Transform";
             fShrink.Description =
                 "Removes pixels with specified color from image boundaries making the image smaller in size. Default remove color is Black.";
             fShrink.SupportedPixelFormats = new List<string>();
             fShrink.SupportedPixelFormats.Add("8BPP");
             fShrink.SupportedPixelFormats.Add("24BPP");
             fShrink.ConvertToThisPixelFormat = "24BPP";
             fShrink.FilterGuid = AppDefs.FILTER_NAME_SHRINK_GUID;
             fShrink.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fShrink);


             //
             // YcbCrExtractChannel (Cr)
             //
             AppSystemFilter fYcbCrExtractChannelCr = new AppSystemFilter();

             // Five "YCbCr Filters" entries start here, all color formats only. This one's text
             // names the Cr index as its default channel.
             fYcbCrExtractChannelCr.Name = AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CR;
             fYcbCrExtractChannelCr.FilterCategory = "YCbCr Filters";
             fYcbCrExtractChannelCr.Description =
                 "The filter extracts specified YCbCr channel of color image and returns it in the form of grayscale image. Default value YCbCr.CrIndex";
             fYcbCrExtractChannelCr.SupportedPixelFormats = new List<string>();
             fYcbCrExtractChannelCr.SupportedPixelFormats.Add("24BPP");
             fYcbCrExtractChannelCr.SupportedPixelFormats.Add("32BPP");
             fYcbCrExtractChannelCr.ConvertToThisPixelFormat = "24BPP";
             fYcbCrExtractChannelCr.FilterGuid = AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CR_GUID;
             fYcbCrExtractChannelCr.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fYcbCrExtractChannelCr);


             //
             // YcbCrExtractChannel (CB)
             //
             AppSystemFilter fYcbCrExtractChannelCb = new AppSystemFilter();

             // Same formats and text as the Cr entry except for the named channel index.
             fYcbCrExtractChannelCb.Name = AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CB;
             fYcbCrExtractChannelCb.FilterCategory = "YCbCr Filters";
             fYcbCrExtractChannelCb.Description =
                 "The filter extracts specified YCbCr channel of color image and returns it in the form of grayscale image. Default value YCbCr.CbIndex";
             fYcbCrExtractChannelCb.SupportedPixelFormats = new List<string>();
             fYcbCrExtractChannelCb.SupportedPixelFormats.Add("24BPP");
             fYcbCrExtractChannelCb.SupportedPixelFormats.Add("32BPP");
             fYcbCrExtractChannelCb.ConvertToThisPixelFormat = "24BPP";
             fYcbCrExtractChannelCb.FilterGuid = AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CB_GUID;
             fYcbCrExtractChannelCb.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fYcbCrExtractChannelCb);


             //
             // YcbCrExtractChannel (Y)
             //
             AppSystemFilter fYcbCrExtractChannelY = new AppSystemFilter();

             // The luminance extraction. Same shape as the two before, with the Y index named.
             fYcbCrExtractChannelY.Name = AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_Y;
             fYcbCrExtractChannelY.FilterCategory = "YCbCr Filters";
             fYcbCrExtractChannelY.Description =
                 "The filter extracts specified YCbCr channel of color image and returns it in the form of grayscale image. Default value YCbCr.YIndex";
             fYcbCrExtractChannelY.SupportedPixelFormats = new List<string>();
             fYcbCrExtractChannelY.SupportedPixelFormats.Add("24BPP");
             fYcbCrExtractChannelY.SupportedPixelFormats.Add("32BPP");
             fYcbCrExtractChannelY.ConvertToThisPixelFormat = "24BPP";
             fYcbCrExtractChannelY.FilterGuid = AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_Y_GUID;
             fYcbCrExtractChannelY.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fYcbCrExtractChannelY);


             //
             // YcbCrFiltering
             //
             AppSystemFilter fYcbCrFiltering = new AppSystemFilter();

             // Per the text, pixels whose Cb lies in −0.2 to 0 and Cr in 0.26 to 0.5 are handled
             // as inside the range, and the rest are filled white.
             fYcbCrFiltering.Name = AppDefs.FILTER_NAME_YCBCR_FILTERING;
             fYcbCrFiltering.FilterCategory = "YCbCr Filters";
             fYcbCrFiltering.Description =
                 "The filter operates in YCbCr color space and filters pixels, which color is inside/outside of the specified YCbCr range - it keeps pixels with colors inside/outside of the specified range and fills the rest with specified color. Default values are: Cb DoubleRange = -0.2, 0;Cr DoubleRange = 0.26, 0.5; Fill color is White";
             fYcbCrFiltering.SupportedPixelFormats = new List<string>();
             fYcbCrFiltering.SupportedPixelFormats.Add("24BPP");
             fYcbCrFiltering.SupportedPixelFormats.Add("32BPP");
             fYcbCrFiltering.ConvertToThisPixelFormat = "24BPP";
             fYcbCrFiltering.FilterGuid = AppDefs.FILTER_NAME_YCBCR_FILTERING_GUID;
             fYcbCrFiltering.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fYcbCrFiltering);


             //
             // YcbCrLinear
             //
             AppSystemFilter fYcbCrLinear = new AppSystemFilter();

             // Per the text, input Cb −0.276 to 0.163 is mapped linearly onto an output range. The
             // output range is not quoted, so this text alone gives no worked result.
             fYcbCrLinear.Name = AppDefs.FILTER_NAME_YCBCR_LINEAR;
             fYcbCrLinear.FilterCategory = "YCbCr Filters";
             fYcbCrLinear.Description =
                 "The filter operates in YCbCr color space and provides with the facility of linear correction of its channels - mapping specified channels' input ranges to specified output ranges. Default values are: InCb DoubleRange = -0.276, 0.163; InCr DoubleRange = -0.202, 0.500";
             fYcbCrLinear.SupportedPixelFormats = new List<string>();
             fYcbCrLinear.SupportedPixelFormats.Add("24BPP");
             fYcbCrLinear.SupportedPixelFormats.Add("32BPP");
             fYcbCrLinear.ConvertToThisPixelFormat = "24BPP";
             fYcbCrLinear.FilterGuid = AppDefs.FILTER_NAME_YCBCR_LINEAR_GUID;
             fYcbCrLinear.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fYcbCrLinear);


             //
             // Threshold IterativeThresholding
             //
             AppSystemFilter fIterativeThresholding = new AppSystemFilter();

             // Three "Adaptive Binarization" entries start here, all 8 bpp only. Per the text,
             // starting at 128 with background mean 60 and object mean 180, the new threshold is
             // (60 + 180) / 2 = 120. Since |128 − 120| = 8 is not below 2, it iterates again.
             fIterativeThresholding.Name = AppDefs.FILTER_NAME_ITERATIVE_THRESHOLD;
             fIterativeThresholding.FilterCategory = "Adaptive Binarization";
             fIterativeThresholding.Description =
                 "The algorithm works in the following way: select any start threshold; compute average value of Background (µB) and Object (µO) values: 1) all pixels with a value that is below threshold, belong to the Background values; 2) all pixels greater or equal threshold, belong to the Object values. calculate new thresghold: (µB + µO) / 2; if |oldThreshold - newThreshold| is less than a given manimum allowed error, then stop iteration process and create the binary image with the new threshold. For additional information see Digital Image Processing, Gonzalez/Woods. Ch.10 page:599. Note:Since the filter can be applied as to 8 bpp and to 16 bpp images, the initial value of ThresholdValue property should be set appropriately to the pixel format. In the case of 8 bpp images the threshold value is in the [0, 255] range, but in the case of 16 bpp images the threshold value is in the [0, 65535] range. Default values are: minError = 2; ThresholdPercent = 50%";
             fIterativeThresholding.SupportedPixelFormats = new List<string>();
             fIterativeThresholding.SupportedPixelFormats.Add("8BPP");
             fIterativeThresholding.ConvertToThisPixelFormat = "8BPP";
             fIterativeThresholding.FilterGuid = AppDefs.FILTER_NAME_ITERATIVE_THRESHOLD_GUID;
             fIterativeThresholding.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fIterativeThresholding);


             //
             // Threshold OtsuThreshold
             //
             AppSystemFilter fOtsuThreshold = new AppSystemFilter();

             // Same formats and conversion as the iterative entry. The text describes maximizing
             // between-class variance.
             fOtsuThreshold.Name = AppDefs.FILTER_NAME_OTSU_THRESHOLD;
             fOtsuThreshold.FilterCategory = "Adaptive Binarization";
             fOtsuThreshold.Description =
                 "The class implements Otsu thresholding, which is described in N. Otsu, 'A threshold selection method from gray-level histograms', IEEE Trans. Systems, Man and Cybernetics 9(1), pp. 62–66, 1979. This implementation instead of minimizing the weighted within-class variance does maximization of between-class variance, what gives the same result.";
             fOtsuThreshold.SupportedPixelFormats = new List<string>();
             fOtsuThreshold.SupportedPixelFormats.Add("8BPP");
             fOtsuThreshold.ConvertToThisPixelFormat = "8BPP";
             fOtsuThreshold.FilterGuid = AppDefs.FILTER_NAME_OTSU_THRESHOLD_GUID;
             fOtsuThreshold.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fOtsuThreshold);


             //
             // SISThreshold
             //
             AppSystemFilter fSISThreshold = new AppSystemFilter();

             // Per the text, with I(x + 1, y) = 150, I(x − 1, y) = 50 and a vertical difference of
             // 30, the pixel's weight is max(100, 30) = 100, added to weightTotal.
             fSISThreshold.Name = AppDefs.FILTER_NAME_SIS_THRESHOLD;
             fSISThreshold.FilterCategory = "Adaptive Binarization";
             fSISThreshold.Description =
                 "The filter performs image thresholding calculating threshold automatically using simple image statistics method. For each pixel: two gradients are calculated - ex = |I(x + 1, y) - I(x - 1, y)| and |I(x, y + 1) - I(x, y - 1)|; weight is calculated as maximum of two gradients;sum of weights is updated (weightTotal += weight); sum of weighted pixel values is updated (total += weight * I(x, y)). The result threshold is calculated as sum of weighted pixel values divided by sum of weight.";

             // Closes the "Adaptive Binarization" run with the same single-format rule as the
             // other two entries.
             fSISThreshold.SupportedPixelFormats = new List<string>();
             fSISThreshold.SupportedPixelFormats.Add("8BPP");
             fSISThreshold.ConvertToThisPixelFormat = "8BPP";
             fSISThreshold.FilterGuid = AppDefs.FILTER_NAME_SIS_THRESHOLD_GUID;
             fSISThreshold.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fSISThreshold);


             //
             // Convolution
             //
             AppSystemFilter fConvolution = new AppSystemFilter();

             // Seven "Convolution" entries start here, all accepting 8 and 24 bpp. The quoted
             // default kernel sums to −2 − 1 + 0 − 1 + 1 + 1 + 0 + 1 + 2 = 1, so a flat area keeps
             // its value with divisor 1.
             fConvolution.Name = AppDefs.FILTER_NAME_CONVOLUTION;
             fConvolution.FilterCategory = "Convolution";
             fConvolution.Description =
                 "The filter implements convolution operator, which calculates each pixel of the result image as weighted sum of the correspond pixel and its neighbors in the source image. The weights are set by convolution kernel. The weighted sum is divided by Divisor before putting it into result image and also may be thresholded using Threshold value.  Convolution is a simple mathematical operation which is fundamental to many common image processing filters. Depending on the type of provided kernel, the filter may produce different results, like blur image, sharpen it, find edges, etc. Default values: kernel = { { -2, -1,  0 }, { -1,  1,  1 }, {  0,  1,  2 } }; divisor = 1; threshold to add to weighted sum = 0; use dynamic divisor for edges = true;";
             fConvolution.SupportedPixelFormats = new List<string>();
             fConvolution.SupportedPixelFormats.Add("8BPP");
             fConvolution.SupportedPixelFormats.Add("24BPP");
             fConvolution.ConvertToThisPixelFormat = "24BPP";
             fConvolution.FilterGuid = AppDefs.FILTER_NAME_CONVOLUTION_GUID;
             fConvolution.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fConvolution);


             //
             // Blur
             //
             AppSystemFilter fBlur = new AppSystemFilter();

             // The quoted 5 × 5 kernel's rows sum to 9, 17, 22, 17 and 9, 74 in all. A flat area
             // stays flat only if the weighted sum is divided by that total.
             fBlur.Name = AppDefs.FILTER_NAME_BLUR;
             fBlur.FilterCategory = "Convolution";
             fBlur.Description =
                 "The filter performs convolution filter using the blur kernel: new int[,] { { 1, 2, 3, 2, 1 }, { 2, 4, 5, 4, 2 }, { 3, 5, 6, 5, 3 }, { 2, 4, 5, 4, 2 }, { 1, 2, 3, 2, 1 } } ";
             fBlur.SupportedPixelFormats = new List<string>();
             fBlur.SupportedPixelFormats.Add("8BPP");
             fBlur.SupportedPixelFormats.Add("24BPP");
             fBlur.ConvertToThisPixelFormat = "24BPP";
             fBlur.FilterGuid = AppDefs.FILTER_NAME_BLUR_GUID;
             fBlur.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fBlur);


             //
             // FilterName_Edges
             //
             AppSystemFilter fEdges = new AppSystemFilter();

             // The quoted kernel sums to 4 − 4 = 0, so a flat area comes out as 0 and only changes
             // in intensity survive.
             fEdges.Name = AppDefs.FILTER_NAME_EDGES;
             fEdges.FilterCategory = "Convolution";
             fEdges.Description =
                 "The filter performs convolution filter using the edges kernel: new int[,] { {  0, -1,  0 }, { -1,  4, -1 }, {  0, -1,  0 } }";
             fEdges.SupportedPixelFormats = new List<string>();
             fEdges.SupportedPixelFormats.Add("8BPP");
             fEdges.SupportedPixelFormats.Add("24BPP");
             fEdges.ConvertToThisPixelFormat = "24BPP";
             fEdges.FilterGuid = AppDefs.FILTER_NAME_EDGES_GUID;
             fEdges.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fEdges);


             //
             // FilterName_GaussianBlur
             //
             AppSystemFilter fGaussianBlur = new AppSystemFilter();

             // With the quoted size 11, the kernel holds 11 × 11 = 121 weights, built from a
             // Gaussian with sigma 4.0.
             fGaussianBlur.Name = AppDefs.FILTER_NAME_GAUSSIAN_BLUR;
             fGaussianBlur.FilterCategory = "Convolution";
             fGaussianBlur.Description =
                 "The filter performs convolution filter using the kernel, which is calculate with the help of Kernel2D(Int32) method and then converted to integer kernel by dividing all elements by the element with the smallest value. Using the kernel the convolution filter is known as Gaussian blur. Using Sigma property it is possible to configure sigma value of Gaussian function. Default values: kernel size = 11; Gaussia sigma = 4.0.";
             fGaussianBlur.SupportedPixelFormats = new List<string>();
             fGaussianBlur.SupportedPixelFormats.Add("8BPP");
             fGaussianBlur.SupportedPixelFormats.Add("24BPP");
             fGaussianBlur.ConvertToThisPixelFormat = "24BPP";
             fGaussianBlur.FilterGuid = AppDefs.FILTER_NAME_GAUSSIAN_BLUR_GUID;
             fGaussianBlur.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fGaussianBlur);


             //
             // FilterName_Mean
             //
             AppSystemFilter fMean = new AppSystemFilter();

             // The quoted all-ones 3 × 3 kernel sums to 9, so averaging means dividing by 9. Nine
             // pixels of 90 give 90.
             fMean.Name = AppDefs.FILTER_NAME_MEAN;
             fMean.FilterCategory = "Convolution";
             fMean.Description =
                 "The filter performs each pixel value's averaging with its 8 neighbors, which is convolution filter using the mean kernel: new int[,] { { 1, 1, 1 }, { 1, 1, 1 }, { 1, 1, 1 } }";
             fMean.SupportedPixelFormats = new List<string>();
             fMean.SupportedPixelFormats.Add("8BPP");
             fMean.SupportedPixelFormats.Add("24BPP");
             fMean.ConvertToThisPixelFormat = "24BPP";
             fMean.FilterGuid = AppDefs.FILTER_NAME_MEAN_GUID;
             fMean.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fMean);


             //
             // FilterName_Sharpen
             //
             AppSystemFilter fSharpen = new AppSystemFilter();

             // The quoted kernel sums to 5 − 4 = 1, so flat areas are unchanged and differences
             // from the four neighbours are amplified.
             fSharpen.Name = AppDefs.FILTER_NAME_SHARPEN;
             fSharpen.FilterCategory = "Convolution";
             fSharpen.Description =
                 "The filter performs convolution filter using the sharpen kernel: new int[,] { {  0, -1,  0 }, { -1,  5, -1 }, {  0, -1,  0 } }";
             fSharpen.SupportedPixelFormats = new List<string>();
             fSharpen.SupportedPixelFormats.Add("8BPP");
             fSharpen.SupportedPixelFormats.Add("24BPP");
             fSharpen.ConvertToThisPixelFormat = "24BPP";
             fSharpen.FilterGuid = AppDefs.FILTER_NAME_SHARPEN_GUID;
             fSharpen.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fSharpen);


             //
             // FilterName_GaussianSharpen
             //
             AppSystemFilter fGaussianSharpen = new AppSystemFilter();

             // Per the text, if the integer kernel's elements sum to S and its centre is c, the
             // sharpen kernel is the negated kernel with centre 2S − c. For S = 10 and c = 2, the
             // centre becomes 18.
             fGaussianSharpen.Name = AppDefs.FILTER_NAME_GAUSSIAN_SHARPEN;
             fGaussianSharpen.FilterCategory = "Convolution";
             fGaussianSharpen.Description =
                 "The filter performs convolution filter using the kernel, which is calculate with the help of Kernel2D(Int32) method and then converted to integer sharpening kernel. First of all the integer kernel is calculated from Kernel2D(Int32) by dividing all elements by the element with the smallest value. Then the integer kernel is converted to sharpen kernel by negating all kernel's elements (multiplying with -1), but the central kernel's element is calculated as 2 * sum - centralElement, where sum is the sum off elements in the integer kernel before negating. Default values are: kernel size = 11; Gaussia sigma = 4.0;";
             fGaussianSharpen.SupportedPixelFormats = new List<string>();
             fGaussianSharpen.SupportedPixelFormats.Add("8BPP");
             fGaussianSharpen.SupportedPixelFormats.Add("24BPP");
             fGaussianSharpen.ConvertToThisPixelFormat = "24BPP";
             fGaussianSharpen.FilterGuid = AppDefs.FILTER_NAME_GAUSSIAN_SHARPEN_GUID;
             fGaussianSharpen.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fGaussianSharpen);


             //
             // Fish Eye
             //
             AppSystemFilter fFishEye = new AppSystemFilter();

             // Four "Image Enhancements" entries start here, each accepting "24BPP" only. The
             // quoted default strength is 0.05.
             fFishEye.Name = AppDefs.FILTER_NAME_FISH_EYE;
             fFishEye.FilterCategory = "Image Enhancements";
             fFishEye.Description =
                 "Applies 'FishEye' effect on the image. Default value is 0.05";
             fFishEye.SupportedPixelFormats = new List<string>();
             fFishEye.SupportedPixelFormats.Add("24BPP");
             fFishEye.ConvertToThisPixelFormat = "24BPP";
             fFishEye.FilterGuid = AppDefs.FILTER_NAME_FISH_EYE_GUID;
             fFishEye.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fFishEye);


             //
             // Box Filter
             //
             AppSystemFilter fBoxFilter = new AppSystemFilter();

             // Per the text, the default frame is 20 pixels deep, shading from gray to a
             // near-white end color over a white fill.
             fBoxFilter.Name = AppDefs.FILTER_NAME_BOX_FILTER;
             fBoxFilter.FilterCategory = "Image Enhancements";
             fBoxFilter.Description =
                 "Puts the image inside a box. Default values are: BackGroundColor (this is the FillColor) = Color.White; BoxDepth = 20; BoxEndColor = Color.FloralWhite; BoxStartColor = Color.Gray;";
             fBoxFilter.SupportedPixelFormats = new List<string>();
             fBoxFilter.SupportedPixelFormats.Add("24BPP");
             fBoxFilter.ConvertToThisPixelFormat = "24BPP";
             fBoxFilter.FilterGuid = AppDefs.FILTER_NAME_BOX_FILTER_GUID;
             fBoxFilter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fBoxFilter);


             //
             // Polaroid Frame
             //
             AppSystemFilter fPolaroidFrame = new AppSystemFilter();

             // Same single-format rule as the other image enhancement entries.
             fPolaroidFrame.Name = AppDefs.FILTER_NAME_POLAROID_FRAME;
             fPolaroidFrame.FilterCategory = "Image Enhancements";
             fPolaroidFrame.Description =
                 "";
             fPolaroidFrame.SupportedPixelFormats = new List<string>();
             fPolaroidFrame.SupportedPixelFormats.Add("24BPP");
             fPolaroidFrame.ConvertToThisPixelFormat = "24BPP";
             fPolaroidFrame.FilterGuid = AppDefs.FILTER_NAME_POLAROID_FRAME_GUID;
             fPolaroidFrame.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fPolaroidFrame);


             //
             // AppFilterName_Round
             //
             AppSystemFilter fRoundedCorners = new AppSystemFilter();

             // The quoted default rounds each corner with a radius of 50 pixels on a white
             // background, so an image narrower than 100 pixels has corners that meet.
             fRoundedCorners.Name = AppDefs.FILTER_NAME_ROUNDED_CORNERS;
             fRoundedCorners.FilterCategory = "Image Enhancements";
             fRoundedCorners.Description =
                 "Applies the 'Round Corner' effect on the image.  Default values are: BackgroundColor = White; Radius = 50;";
             fRoundedCorners.SupportedPixelFormats = new List<string>();
             fRoundedCorners.SupportedPixelFormats.Add("24BPP");
             fRoundedCorners.ConvertToThisPixelFormat = "24BPP";
             fRoundedCorners.FilterGuid = AppDefs.FILTER_NAME_ROUNDED_CORNERS_GUID;
             fRoundedCorners.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             _systemFilters.Add(fRoundedCorners);


             //
             // No action Filter
             //
             AppSystemFilter fNoAction = new AppSystemFilter();

             // The last entry, and the only one in "Other Functionality". Per the text, it passes
             // the image through unchanged, which is why it lists all three formats.
             fNoAction.Name = AppDefs.FILTER_NAME_NO_ACTION ;
             fNoAction.FilterCategory = "Other Functionality";
             fNoAction.Description =
                 "The filter can be used to add the image to a new 'Filter Preview' tab so you can start filtering the image unchanged. You can also use it to duplicate an image inside the same tab.";
              fNoAction.SupportedPixelFormats = new List<string>();
              fNoAction.SupportedPixelFormats.Add("8BPP");
              fNoAction.SupportedPixelFormats.Add("24BPP");
              fNoAction.SupportedPixelFormats.Add("32BPP");
             fNoAction.ConvertToThisPixelFormat = "24BPP";
             fNoAction.FilterGuid = AppDefs.FILTER_NAME_NO_ACTION_GUID;
             fNoAction.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
             // Final append: starting from an empty list, the count is now 124 and this entry sits
             // at index 123.
             _systemFilters.Add(fNoAction);
        }

    }
}

using System;
using ApplicationGeneral;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Reads the parameters of filters from their parameter strings
    /// (values separated by AppDefs.FILTER_PARAMETERS_SPLIT_CHAR).
    /// </summary>
    public static class AppFilterUtilsOperations
    {
        #region Parameter strings
        /// <summary>
        /// Grayscale parameters "red;green;blue": the three coefficients multiplied by 10000,
        /// as Object1..Object3. Null when the parameters are missing.
        /// </summary>
        public static AppGenericObject GetGenericObjectForGrayscaleFilteringFromString(object parameters)
        {
            return GetGenericObjectFromString(parameters, 3);
        }

        /// <summary>
        /// Colour filtering parameters "minRed;maxRed;minGreen;maxGreen;minBlue;maxBlue;fillOutside;fillRed;fillGreen;fillBlue",
        /// as Object1..Object10. Null when the parameters are missing.
        /// </summary>
        public static AppGenericObject GetGenericObjectForColorFilteringFromString(object parameters)
        {
            return GetGenericObjectFromString(parameters, 10);
        }

        /// <summary>
        /// Splits the parameter string into the first numberOfValues objects of an AppGenericObject
        /// </summary>
        private static AppGenericObject GetGenericObjectFromString(object parameters, int numberOfValues)
        {
            if (parameters == null)
            {
                return null;
            }
            string parameterString = parameters.ToString();
            if (parameterString.Trim().Equals(string.Empty))
            {
                return null;
            }

            string[] values = parameterString.Split(new string[] { AppDefs.FILTER_PARAMETERS_SPLIT_CHAR }, StringSplitOptions.None);
            if (values.Length < numberOfValues)
            {
                return null;
            }

            AppGenericObject genericObject = new AppGenericObject();
            for (int i = 0; i < numberOfValues; i++)
            {
                string value = values[i].Trim();
                switch (i)
                {
                    case 0: genericObject.Object1 = value; break;
                    case 1: genericObject.Object2 = value; break;
                    case 2: genericObject.Object3 = value; break;
                    case 3: genericObject.Object4 = value; break;
                    case 4: genericObject.Object5 = value; break;
                    case 5: genericObject.Object6 = value; break;
                    case 6: genericObject.Object7 = value; break;
                    case 7: genericObject.Object8 = value; break;
                    case 8: genericObject.Object9 = value; break;
                    case 9: genericObject.Object10 = value; break;
                }
            }
            return genericObject;
        }
        #endregion
    }
}

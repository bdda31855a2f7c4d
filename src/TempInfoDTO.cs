/*
 * Carries one template entry as five strings: attribute, type, category, character length and
 * decimal length.
 */
namespace CADTemplateMaker
{
    public class TempInfoDTO
    {
        /// <summary>
        /// Stores each argument as given, without parsing or checking any values.
        /// </summary>
        public TempInfoDTO(string attribute, string type, string category, string charLength, string decimalLength)
        {
            Attribute = attribute;
            Type = type;
            Category = category;
            CharLength = charLength;
            DecimalLength = decimalLength;
        }

        public string Attribute { get; set; }

        public string Type { get; set; }

        public string Category { get; set; }

        public string CharLength { get; set; }

        public string DecimalLength { get; set; }

    }
}

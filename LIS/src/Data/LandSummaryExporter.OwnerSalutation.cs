/*
 * Builds the Vietnamese title prefix that goes before a person's name in a land summary. First it
 * picks male or female wording from gender. Then it picks the form for the person's position from
 * ownerIndex, with or without a colon. When the person is a co-user, co-user wording replaces that
 * choice. Every result ends in a space, so a name can be appended directly.
 */
using System.Windows.Forms;


namespace Data
{
    partial class LandSummaryExporter
    {
        /// <summary>
        /// The result ends in ": " when withColon is true, otherwise in a single space. Example:
        /// ownerIndex 2, gender 0, isCoUser false, withColon true gives "Và ông: ".
        /// </summary>
        internal string BuildSalutation(int ownerIndex, int gender, bool isCoUser, bool coUserIsMale, bool withColon)
        {
            string result = "";
            // This starting value is always overwritten below, because each gender branch ends in
            // a default case.
            string salutation = "Ông ";
            // Only gender 0 selects the male forms. Any other value, such as 1 or -1, falls to the
            // female forms.
            if (gender == 0)
            {
                if (withColon)
                {
                    // Index 1 and any unlisted value, such as 0 or 4, give the plain first-owner
                    // form. Index 2 prefixes "Và", 3 names a spouse, and 5 names a spouse followed
                    // by a title.
                    switch (ownerIndex)
                    {
                        case 1:
                            salutation = "Ông: ";
                            break;
                        case 2:
                            salutation = "Và ông: ";
                            break;
                        case 3:
                            salutation = "Và chồng: ";
                            break;
                        case 5:
                            salutation = "Và chồng là ông: ";
                            break;
                        default:
                            salutation = "Ông: ";
                            break;
                    }
                }
                else
                {
                    switch (ownerIndex)
                    {
                        case 1:
                            salutation = "Ông ";
                            break;
                        case 2:
                            salutation = "Và ông ";
                            break;
                        case 3:
                            salutation = "Và chồng ";
                            break;
                        case 5:
                            salutation = "Và chồng là ông ";
                            break;
                        default:
                            salutation = "Ông ";
                            break;
                    }
                }

            }
            else
            {
                // Mirrors the male branch case for case, with female wording in place of the male
                // titles.
                if (withColon)
                {
                    switch (ownerIndex)
                    {
                        case 1:
                            salutation = "Bà: ";
                            break;
                        case 2:
                            salutation = "Và bà: ";
                            break;
                        case 3:
                            salutation = "Và vợ: ";
                            break;
                        case 5:
                            salutation = "Và vợ là bà: ";
                            break;
                        default:
                            salutation = "Bà: ";
                            break;
                    }
                }
                else
                {
                    switch (ownerIndex)
                    {
                        case 1:
                            salutation = "Bà ";
                            break;
                        case 2:
                            salutation = "Và bà ";
                            break;
                        case 3:
                            salutation = "Và vợ ";
                            break;
                        case 5:
                            salutation = "Và vợ là bà ";
                            break;
                        default:
                            salutation = "Bà ";
                            break;
                    }
                }

            }

            // Co-user wording discards the title chosen from gender and ownerIndex. Only
            // coUserIsMale decides it here. Example: gender 1, isCoUser true, coUserIsMale true,
            // withColon false gives "Đồng SD với ông ".
            if (isCoUser)
            {
                if (withColon)
                {
                    if (coUserIsMale)
                    {
                        salutation = "Đồng SD với ông: ";
                    }
                    else if (!coUserIsMale)
                    {
                        salutation = "Đồng SD với bà: ";
                    }
                }
                else
                {

                    if (coUserIsMale)
                    {
                        salutation = "Đồng SD với ông ";
                    }
                    else if (!coUserIsMale)
                    {
                        salutation = "Đồng SD với bà ";
                    }
                }
            }
            result = salutation;
            return result;
        }
    }
}

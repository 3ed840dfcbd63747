/*
 * Checks KeywordsByFirstLetter directly: keyword items are grouped under upper-case first-letter
 * headings in order of first appearance, an empty caption goes into no group, every group is a
 * GroupLetter item and its view id is derived from the letter.
 */
using System.Collections.Generic;
using System.Linq;
using MobileCRMWebEdition.cobraMobileServiceReference;
using Xunit;

namespace MobileCRMWebEdition.Tests
{
    public class KeywordRuleTests
    {
        [Fact]
        public void KeywordsByFirstLetter_GroupsByUpperCaseFirstLetterInOrderOfAppearance()
        {
            var keywords = new List<KeywordItem>
            {
                new KeywordItem { Caption = "banana" },
                new KeywordItem { Caption = "Apple" },
                new KeywordItem { Caption = "" },
                new KeywordItem { Caption = "apricot" },
                new KeywordItem { Caption = "Berry" }
            };

            // "banana" comes first, so B is the first group; "apricot" joins "Apple" under A
            // because the letter is upper-cased.
            var groups = new KeywordsByFirstLetter(keywords, CobraTablePermission.Read);

            Assert.Equal(new[] { "B", "A" }, groups.Select(g => g.Caption));
            Assert.All(groups, g => Assert.Equal(KeywordItemViewType.GroupLetter, g.KeywordItemViewType));
            Assert.Equal(new[] { "banana", "Berry" }, groups[0].ChildKeywords.Select(k => k.Caption));
            Assert.Equal(new[] { "Apple", "apricot" }, groups[1].ChildKeywords.Select(k => k.Caption));
            // The view id adds the letter's char code to 600000: for 'A' that is 600065.
            Assert.Equal(600000 + 'A', groups[1].ViewId);
        }
    }
}

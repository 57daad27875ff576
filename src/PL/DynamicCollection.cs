/*
 * Supplies autocomplete suggestions for one text box. The box's Tag text, read once in the
 * constructor and so required to be set by then, picks a word type. Each enumeration asks
 * VisitSpec again for the words of that type and yields one AutocompleteItem per word, so the menu
 * always sees the current list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AutocompleteMenuNS;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
        internal class DynamicCollection : IEnumerable<AutocompleteItem>
        {
            TextBoxBase tb;
            string textBoxType;
            public DynamicCollection(TextBoxBase tb)
            {
                this.tb = tb;
                textBoxType = tb.Tag.ToString();
            }
            public IEnumerator<AutocompleteItem> GetEnumerator()
            {

                return BuildList().GetEnumerator();

            }
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {

                return GetEnumerator();

            }
            IEnumerable<AutocompleteItem> BuildList()
            {
                List<string> wordsList = VisitSpec.GetAllWordsbyType(textBoxType);
                // A null list from the lookup gives an empty sequence rather than an error.
                if (wordsList != null)
                {

                    foreach (string word in wordsList)
                    {
                        yield return new AutocompleteItem(word);
                    }

                }

            }

        }
}

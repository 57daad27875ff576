/*
 * Pairs a file string with an integer tag in public, settable fields.
 */
namespace ClinicApp.DBC
{
    public class picInfo
    {
        public string file;
        public int tag;
    }
}

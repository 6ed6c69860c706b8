/*
 * Declares an internal class whose only member is a constructor that does nothing.
 */
namespace EvriTo {
    internal class XMLReader {
        public XMLReader()
        {
        }
    }
}

/*
 * Single-member enumerations naming the product, version and language for token requests.
 */
namespace WebSearchObjects
{
    public enum ProductName
    {
        Security
    }

    public enum ProductVersion
    {
        V1
    }

    public enum SupportedLanguage
    {
        English
    }
}

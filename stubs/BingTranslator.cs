// Stand-in for the Bing translator web service and its WCF client, which can't be had here. It
// does not translate: its answer is the text marked with the languages it was asked for.
namespace FBReader.GUI.BingTranslatorService
{
    public class LanguageServiceClient
    {
        public LanguageServiceClient(string endpointConfigurationName)
        {
        }

        public string Translate(string appId, string text, string from, string to, string contentType, string category)
        {
            return string.Format("[{0} -> {1}] {2}", string.IsNullOrEmpty(from) ? "auto" : from, to, text);
        }
    }
}

/*
 * Delegate type for callbacks that receive one GetDocuments.Document per call.
 */
namespace TelneVik.DocFlow.Didox
{
    public delegate void ImportDocumentEventHandler(GetDocuments.Document doc);
}

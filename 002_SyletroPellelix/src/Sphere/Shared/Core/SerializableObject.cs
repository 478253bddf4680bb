namespace Sphere.Shared.Core
{
    /// <summary>
    /// Base of the XML file classes, each derived from it with itself as T (IDocumentXmlFile
    /// requires it). Those classes stay out of the build, so it holds nothing of its own here.
    /// </summary>
    public abstract class SerializableObject<T> where T : SerializableObject<T>
    {
    }
}

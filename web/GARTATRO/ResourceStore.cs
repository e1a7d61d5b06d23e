using System.Resources;

namespace GARTATRO
{
    /// <summary>The resources of ResourceStore.resx (the list of blocked order references).</summary>
    public static class ResourceStore
    {
        private static readonly ResourceManager Manager = new ResourceManager("GARTATRO.ResourceStore", typeof(ResourceStore).Assembly);

        public static ResourceManager GetResourceManager()
        {
            return Manager;
        }
    }
}

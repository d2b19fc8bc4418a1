namespace TaskIt.Infrastructure
{
    /// <summary>
    /// Asks the help page to show a link.
    /// </summary>
    public class ViewHtmlArgs
    {
        public ViewHtmlArgs(string sourceUrl)
        {
            SourceUrl = sourceUrl;
        }

        public string SourceUrl { get; private set; }
    }

    /// <summary>
    /// Asks for the form of a new entity.
    /// </summary>
    public class NewEntityArgs
    {
        public EntityType EntityType { get; set; }
    }

    /// <summary>
    /// Asks for the form of an existing entity.
    /// </summary>
    public class EditEntityArgs
    {
        public EntityType EntityType { get; set; }
    }

    /// <summary>
    /// Tells that the application navigated to a module.
    /// </summary>
    public class NavigateToModuleArgs
    {
        public ModuleEnum Module { get; set; }
    }

    /// <summary>
    /// Tells that a page's data has loaded.
    /// </summary>
    public class DataLoadedArgs
    {
    }

    /// <summary>
    /// Tells that an entity has been deleted.
    /// </summary>
    public class EntityDeletionCompletedArgs
    {
    }
}

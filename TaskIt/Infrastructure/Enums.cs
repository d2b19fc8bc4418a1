namespace TaskIt.Infrastructure
{
    /// <summary>
    /// The application's modules. Entering a module's page sends its value as a message.
    /// </summary>
    public enum ModuleEnum
    {
        DashboardPage,
        Help,
        Tasks
    }

    /// <summary>
    /// The kinds of entity that have forms of their own.
    /// </summary>
    public enum EntityType
    {
        Project,
        Context,
        Contact
    }

    /// <summary>
    /// Whether a form creates a new item or edits an existing one.
    /// </summary>
    public enum ItemMode
    {
        New,
        Edit
    }
}

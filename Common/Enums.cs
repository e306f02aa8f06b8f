/*
 * Named choices shared by the installer: project kind, install scope, overwrite rule, shortcut
 * window mode, advice severity, uninstall log operations and message kinds.
 */
namespace Common
{
    public enum msProjectType
    {
        Generic,
        MT4,
        MT5
    }

    public enum msInstallScope
    {
        LocalMachine,
        CurrentUser
    }

    public enum msOverwriteSetting
    {
        Always,
        Never
    }

    public enum msRunMode
    {
        Normal,
        Minimized,
        Maximized
    }

    public enum msAdviceSeverity
    {
        Advice,
        Warning,
        Error
    }

    public enum UninstallOperation
    {
        FileDelete,
        DirDelete,
        RemoveRegistryKey
    }

    /// <summary>
    /// MessagesToRichTextBox hides Debug messages unless ShowDebug is set.
    /// </summary>
    public enum msMessageType
    {
        Public,
        Debug,
        Error
    }
}

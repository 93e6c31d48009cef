namespace ValdaRo.Docking
{
    /// <summary>
    /// Messages of the docking framework: layout file errors, the layout file's comments and
    /// docking errors.
    /// </summary>
    internal static class Strings
    {
        internal const string ErrConfigFileNoExists = "The layout file '{0}' does not exist.";
        internal const string ErrNoConfigFile = "The file is not a dock layout file.";
        internal const string ErrorConfigFile = "The dock layout file is damaged.";
        internal const string ErrorConfigFileVersion = "The dock layout file has a version that cannot be read.";
        internal const string StrComments = "Dock layout of the docking panel: floating containers and the forms they hold.";
        internal const string StrNoModify = "This file is written by the program; do not edit it.";
        internal const string StrErr_100 = "'{0}' is already in the same container as '{1}'.";
        internal const string StrErr_110 = "'{0}' is not docked in a container.";
        internal const string StrErr_120 = "A form cannot be docked to itself.";
        internal const string StrErr_140 = "A window docked to the perimeter cannot fill the panel.";
        internal const string Toggle = "Auto hide";
    }
}

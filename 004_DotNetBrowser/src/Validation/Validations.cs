/*
 * Exposes one shared instance of each validator group, so checks read as
 * Validations.String.NotNullOrWhitespace(...) and the like; the groups hold no fields, so one
 * instance each serves every caller.
 */
namespace DotNetBrowser.Validation
{
    internal static class Validations
    {
        internal static readonly StringValidations String = new StringValidations();
        internal static readonly ObjectValidations Object = new ObjectValidations();
        internal static readonly IntegerValidations Integer = new IntegerValidations();
        internal static readonly CollectionValidations Collection = new CollectionValidations();
        internal static readonly PathValidations Path = new PathValidations();
        internal static readonly FloatValidations Float = new FloatValidations();
        internal static readonly DoubleValidations Double = new DoubleValidations();
    }
}

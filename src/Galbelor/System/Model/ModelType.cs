/*
 * Implicitly numbered 0–2, and two members share names with entity base classes.
 */
namespace Galbelor.System.Model
{
    public enum ModelType
    {
        Normal,
        ModelCoreBase,
        ModelBase
    }

}

using System;
namespace MelvoZa.Interfaces
{
    /// <summary>
    /// Declares the affinity and try-convert pair of a ReactiveUI binding converter.
    /// </summary>
    public interface IIntToDoubleConverter
    {
        int GetAffinityForObjects(Type fromType, Type toType);
        bool TryConvert(object from, Type toType, object conversionHint, out object result);
    }

}

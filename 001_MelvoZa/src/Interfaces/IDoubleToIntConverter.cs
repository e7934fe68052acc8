/*
 * Declares the affinity and try-convert pair of a ReactiveUI binding converter.
 */
using System;

namespace MelvoZa.Interfaces
{
    public interface IDoubleToIntConverter
    {
        int GetAffinityForObjects(Type fromType, Type toType);
        bool TryConvert(object from, Type toType, object conversionHint, out object result);
    }

}

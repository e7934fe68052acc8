/*
 * Declares the affinity and try-convert members the SVG image converter implements for ReactiveUI
 * bindings.
 */
using System;

namespace MelvoZa.Interfaces
{
    public interface ISvgImageSourceConverterForReactive
    {
        int GetAffinityForObjects(Type fromType, Type toType);
        bool TryConvert(object from, Type toType, object conversionHint, out object result);
    }

}

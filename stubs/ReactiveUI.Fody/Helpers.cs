// Stand-in for ReactiveUI.Fody (not served here). [Reactive] is a plain marker: the app's
// PropertyChanged.Fody weaving makes those properties notify. [ObservableAsProperty] marks a get-only
// auto property that ToPropertyEx keeps in step with an observable: each value is written to the
// property's compiler backing field and announced with ReactiveUI's RaisePropertyChanged.
using System;
using System.Linq.Expressions;
using System.Reactive.Concurrency;
using System.Reflection;
using ReactiveUI;

namespace ReactiveUI.Fody.Helpers
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ReactiveAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ObservableAsPropertyAttribute : Attribute
    {
    }

    public static class ObservableAsPropertyExtensions
    {
        public static ObservableAsPropertyHelper<TRet> ToPropertyEx<TObj, TRet>(
            this IObservable<TRet> item,
            TObj source,
            Expression<Func<TObj, TRet>> property,
            TRet initialValue = default,
            bool deferSubscription = false,
            IScheduler scheduler = null)
            where TObj : ReactiveObject
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            if (source == null) throw new ArgumentNullException(nameof(source));
            if (!(property?.Body is MemberExpression member) || !(member.Member is PropertyInfo prop))
                throw new ArgumentException("ToPropertyEx needs a property of the source, e.g. x => x.Name", nameof(property));

            string name = prop.Name;
            FieldInfo field = prop.DeclaringType.GetField(
                "<" + name + ">k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic);
            if (field == null)
                throw new ArgumentException($"{prop.DeclaringType.Name}.{name} is not an auto property with a backing field", nameof(property));

            if (!Equals(field.GetValue(source), initialValue))
            {
                field.SetValue(source, initialValue);
                source.RaisePropertyChanged(name);
            }

            return new ObservableAsPropertyHelper<TRet>(
                item,
                onChanged: value =>
                {
                    field.SetValue(source, value);
                    source.RaisePropertyChanged(name);
                },
                onChanging: _ => source.RaisePropertyChanging(name),
                initialValue: initialValue,
                deferSubscription: deferSubscription,
                scheduler: scheduler);
        }
    }
}

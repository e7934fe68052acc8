// Stand-in for ReactiveUI.Validation (not served here): validation rules on a view model's
// properties, the view model's overall validity, and binding a rule's message to a view property.
// A rule re-checks its property's value each time the property changes (WhenAnyValue).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using ReactiveUI;
using ReactiveUI.Validation.Abstractions;
using ReactiveUI.Validation.Contexts;
using ReactiveUI.Validation.Helpers;

namespace ReactiveUI.Validation.Abstractions
{
    public interface IValidatableViewModel
    {
        ValidationContext ValidationContext { get; }
    }
}

namespace ReactiveUI.Validation.Helpers
{
    /// <summary>One rule: whether its property's value is valid now, and its message while it is not.</summary>
    public class ValidationHelper : ReactiveObject
    {
        bool isValid;
        string message = "";

        internal ValidationHelper(string propertyName, IObservable<bool> validity, string errorMessage)
        {
            PropertyName = propertyName;
            validity.Subscribe(ok =>
            {
                IsValid = ok;
                Message = ok ? "" : errorMessage;
            });
        }

        /// <summary>The view model property path the rule checks, e.g. "Password".</summary>
        internal string PropertyName { get; }

        public bool IsValid
        {
            get => isValid;
            private set => this.RaiseAndSetIfChanged(ref isValid, value);
        }

        /// <summary>Empty while the rule passes, else the rule's message.</summary>
        public string Message
        {
            get => message;
            private set => this.RaiseAndSetIfChanged(ref message, value);
        }
    }
}

namespace ReactiveUI.Validation.Contexts
{
    /// <summary>The rules of one view model.</summary>
    public class ValidationContext
    {
        readonly List<ValidationHelper> rules = new List<ValidationHelper>();
        readonly BehaviorSubject<ValidationHelper[]> ruleSets = new BehaviorSubject<ValidationHelper[]>(new ValidationHelper[0]);

        public ValidationContext()
        {
            Valid = ruleSets
                .Select(set => set.Length == 0
                    ? Observable.Return(true)
                    : set.Select(r => r.WhenAnyValue(x => x.IsValid)).CombineLatest(all => all.All(ok => ok)))
                .Switch()
                .DistinctUntilChanged()
                .Replay(1)
                .RefCount();
        }

        /// <summary>True while every rule passes; a new value whenever that changes.</summary>
        public IObservable<bool> Valid { get; }

        internal IReadOnlyList<ValidationHelper> Rules
        {
            get { lock (rules) return rules.ToArray(); }
        }

        public void Add(ValidationHelper rule)
        {
            ValidationHelper[] set;
            lock (rules)
            {
                rules.Add(rule);
                set = rules.ToArray();
            }
            ruleSets.OnNext(set);
        }
    }
}

namespace ReactiveUI.Validation.Extensions
{
    public static class ValidatableViewModelExtensions
    {
        /// <summary>Adds a rule on one property; it re-checks whenever that property changes.</summary>
        public static ValidationHelper ValidationRule<TViewModel, TViewModelProp>(
            this TViewModel viewModel,
            Expression<Func<TViewModel, TViewModelProp>> viewModelProperty,
            Func<TViewModelProp, bool> isPropertyValid,
            string message)
            where TViewModel : IReactiveObject, IValidatableViewModel
        {
            if (viewModel == null) throw new ArgumentNullException(nameof(viewModel));
            if (isPropertyValid == null) throw new ArgumentNullException(nameof(isPropertyValid));

            return viewModel.ValidationRule(viewModelProperty, viewModel.WhenAnyValue(viewModelProperty).Select(isPropertyValid), message);
        }

        /// <summary>Adds a rule on one property whose validity an observable gives, e.g. one that
        /// follows two properties.</summary>
        public static ValidationHelper ValidationRule<TViewModel, TViewModelProp>(
            this TViewModel viewModel,
            Expression<Func<TViewModel, TViewModelProp>> viewModelProperty,
            IObservable<bool> viewModelObservable,
            string message)
            where TViewModel : IReactiveObject, IValidatableViewModel
        {
            if (viewModel == null) throw new ArgumentNullException(nameof(viewModel));
            if (viewModelObservable == null) throw new ArgumentNullException(nameof(viewModelObservable));

            var rule = new ValidationHelper(PropertyPath.Of(viewModelProperty), viewModelObservable, message);
            viewModel.ValidationContext.Add(rule);
            return rule;
        }

        /// <summary>True while all of the view model's rules pass.</summary>
        public static IObservable<bool> IsValid<TViewModel>(this TViewModel viewModel)
            where TViewModel : IReactiveObject, IValidatableViewModel
        {
            if (viewModel == null) throw new ArgumentNullException(nameof(viewModel));
            return viewModel.ValidationContext.Valid;
        }
    }

    public static class ViewForExtensions
    {
        /// <summary>Shows the messages of the rules on a view model property in a view property.</summary>
        public static IDisposable BindValidation<TView, TViewModel, TViewModelProperty, TViewProperty>(
            this TView view,
            TViewModel viewModel,
            Expression<Func<TViewModel, TViewModelProperty>> viewModelProperty,
            Expression<Func<TView, TViewProperty>> viewProperty)
            where TView : class, IViewFor<TViewModel>
            where TViewModel : class, IReactiveObject, IValidatableViewModel
        {
            if (viewModel == null) throw new ArgumentNullException(nameof(viewModel));

            string path = PropertyPath.Of(viewModelProperty);
            var rules = viewModel.ValidationContext.Rules.Where(r => r.PropertyName == path).ToArray();
            IObservable<string> messages = rules.Length == 0
                ? Observable.Return("")
                : rules.Select(r => r.WhenAnyValue(x => x.Message))
                    .CombineLatest(all => string.Join(", ", all.Where(m => !string.IsNullOrEmpty(m))));
            return messages.BindTo(view, viewProperty);
        }

        /// <summary>Shows one rule's message in a view property.</summary>
        public static IDisposable BindValidation<TView, TViewModel, TViewProperty>(
            this TView view,
            TViewModel viewModel,
            Expression<Func<TViewModel, ValidationHelper>> viewModelHelperProperty,
            Expression<Func<TView, TViewProperty>> viewProperty)
            where TView : class, IViewFor<TViewModel>
            where TViewModel : class, IReactiveObject, IValidatableViewModel
        {
            if (viewModel == null) throw new ArgumentNullException(nameof(viewModel));

            return viewModel.WhenAnyValue(viewModelHelperProperty)
                .Select(rule => rule == null ? Observable.Return("") : rule.WhenAnyValue(x => x.Message))
                .Switch()
                .BindTo(view, viewProperty);
        }
    }

    static class PropertyPath
    {
        // "x => x.A.B" gives "A.B".
        internal static string Of(LambdaExpression expression)
        {
            var names = new List<string>();
            Expression e = expression.Body;
            while (e is UnaryExpression u && e.NodeType == ExpressionType.Convert)
                e = u.Operand;
            while (e is MemberExpression m)
            {
                names.Insert(0, m.Member.Name);
                e = m.Expression;
            }
            if (names.Count == 0)
                throw new ArgumentException("Expected a property, e.g. x => x.Name", nameof(expression));
            return string.Join(".", names);
        }
    }
}

/*
 * Base for view models that raises PropertyChanged from lambda expressions and keeps
 * dependency-property values in a name-keyed dictionary. GetMemberName pulls the member name out
 * of an expression body and is shared by the public name helpers and by OnPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Базовый класс моделей представления. Значения свойств зависимостей хранятся здесь, а не в
    /// DependencyObject: в Mono его GetHashCode не реализован, и привязка WinForms к такой модели падает.
    /// </summary>
    public abstract class AbstractViewModel : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Keyed by DependencyProperty.Name, so two properties with the same name share one slot.
        /// </summary>
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        protected object GetValue(DependencyProperty property)
        {
            object value;
            // An unset property returns the default from its metadata.
            return _values.TryGetValue(property.Name, out value) ? value : property.DefaultMetadata.DefaultValue;
        }

        protected void SetValue(DependencyProperty property, object value)
        {
            // Storing a value raises no PropertyChanged; callers notify separately through
            // OnPropertyChanged.
            _values[property.Name] = value;
        }

        public static string GetPropertyName<TSource, TProperty>(Expression<Func<TSource, TProperty>> property)
        {
            return GetMemberName(property.Body);
        }

        /// <summary>
        /// For a property of value type, the object-returning lambda wraps the member access in a
        /// conversion, and GetMemberName unwraps it.
        /// </summary>
        public static string GetPropertyName<TSource>(Expression<Func<TSource, object>> property)
        {
            return GetMemberName(property.Body);
        }

        protected void OnPropertyChanged<TProperty>(Expression<Func<TProperty>> property)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                // Usage: OnPropertyChanged(() => StartDate) raises the event with the name
                // "StartDate".
                handler(this, new PropertyChangedEventArgs(GetMemberName(property.Body)));
            }
        }

        public virtual void Dispose()
        {
        }

        private static string GetMemberName(System.Linq.Expressions.Expression body)
        {
            var unary = body as UnaryExpression;
            // For x => (object)x.EndDate, the body is a Convert node whose operand is the member
            // access, giving "EndDate". A body that is not a member access throws
            // InvalidCastException.
            return ((MemberExpression)(unary != null ? unary.Operand : body)).Member.Name;
        }
    }
}

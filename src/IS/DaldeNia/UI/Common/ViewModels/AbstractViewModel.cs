using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Базовый класс моделей представления.
    /// </summary>
    public abstract class AbstractViewModel : DependencyObject, INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public static string GetPropertyName<TSource, TProperty>(Expression<Func<TSource, TProperty>> property)
        {
            return GetMemberName(property.Body);
        }

        protected void OnPropertyChanged<TProperty>(Expression<Func<TProperty>> property)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(GetMemberName(property.Body)));
            }
        }

        public virtual void Dispose()
        {
        }

        private static string GetMemberName(System.Linq.Expressions.Expression body)
        {
            var unary = body as UnaryExpression;
            return ((MemberExpression)(unary != null ? unary.Operand : body)).Member.Name;
        }
    }
}

using System;
using System.Linq.Expressions;

namespace DRAREREX.Misc.Reflection
{
    /// <summary>
    /// Names of members taken from lambda expressions (() => obj.Prop or r => r.Prop), so that
    /// bindings and change notifications name properties without string literals.
    /// </summary>
    public static class ReflectionHelper
    {
        public static string GetPropertyName<T>(Expression<Func<T>> expression)
        {
            return GetMemberName(expression);
        }

        public static string GetPropertyName<TSource, T>(Expression<Func<TSource, T>> expression)
        {
            return GetMemberName(expression);
        }

        public static string GetMemberName(LambdaExpression expression)
        {
            ParameterHelper.CheckNull(expression);

            Expression body = expression.Body;
            // A value-type member read through an object-typed lambda comes wrapped in Convert.
            var unary = body as UnaryExpression;
            if (unary != null)
            {
                body = unary.Operand;
            }

            var member = body as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("Expression is not a member access: " + expression, "expression");
            }
            return member.Member.Name;
        }
    }
}

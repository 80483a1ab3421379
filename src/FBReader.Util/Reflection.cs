/*
 * Turns a member-access lambda into its dotted member path by walking the member chain from the
 * outermost member back towards the parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace FBReader.Util
{
    public static class Reflection
    {
        /// <summary>The member path of the lambda's body, e.g. "FromStakeHolder.Name".</summary>
        public static string GetPropertyName<T, TProp>(Expression<Func<T, TProp>> expression)
        {
            var names = new List<string>();
            Expression body = expression.Body;
            // A value-type member returned as object is wrapped in a Convert node; without
            // unwrapping it, the body would not be a MemberExpression and the result would be an
            // empty string.
            while (body is UnaryExpression)
                body = ((UnaryExpression)body).Operand;
            var member = body as MemberExpression;
            while (member != null)
            {
                // Inserting at the front reverses the walk: for p => p.FromStakeHolder.Name,
                // "Name" is found first and "FromStakeHolder" is then put before it.
                names.Insert(0, member.Member.Name);
                member = member.Expression as MemberExpression;
            }
            return string.Join(".", names);
        }
    }
}

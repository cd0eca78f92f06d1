/*
 * Translates a tree of model expression nodes into a System.Linq.Expressions lambda.
 * Visit(ILambdaExpression) resets the state and visits the body, and every other Visit converts
 * its children by calling their Accept with this same visitor. The only shared state is the stack
 * of parameter scopes, which is searched innermost first and grown by InNewScope for the span of a
 * collection condition or a block. Parameters are created the first time they are read, so the
 * lambda's parameter list can be assembled only after the body has been visited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WCF.Expression.Model;
using Linq = System.Linq.Expressions;

namespace WCF.Expression.Business
{
    /// <summary>
    /// Turns the internal tree into System.Linq.Expressions nodes. Parameters are kept in nested
    /// scopes: the lambda's, then one for each collection condition and block, and every lookup
    /// returns the innermost match.
    /// </summary>
    public class ExpressionVisitor : IExpressionVisitor
    {
        /// <summary>
        /// The bottom list belongs to the lambda and is filled through Last(); InNewScope pushes
        /// and pops every list above it.
        /// </summary>
        private readonly Stack<List<Linq.ParameterExpression>> scopes = new Stack<List<Linq.ParameterExpression>>();

        public ExpressionVisitor()
        {
            scopes.Push(new List<Linq.ParameterExpression>());
        }

        #region Parameter scopes

        /// <summary>
        /// Returns the newest parameter of the innermost scope that has any: inside a collection
        /// condition that is the element, at lambda level the last parameter met so far, or null if
        /// none has been met yet.
        /// </summary>
        public Linq.ParameterExpression GetTopParameterExpression()
        {
            return Find(parameter => true);
        }

        public Linq.ParameterExpression GetParameterExpressionByName(string name)
        {
            return Find(parameter => parameter.Name == name);
        }

        public Linq.ParameterExpression GetParameterExpressionByType(Type type)
        {
            return Find(parameter => parameter.Type == type);
        }

        /// <summary>
        /// Within a scope the newest entry wins, so a variable shadows an older one of the same
        /// name; null means no match, which Visit(IParameterExpression) takes as a parameter still
        /// to be created.
        /// </summary>
        private Linq.ParameterExpression Find(Func<Linq.ParameterExpression, bool> match)
        {
            // A Stack enumerates from the innermost scope outwards.
            foreach (List<Linq.ParameterExpression> scope in scopes)
                for (int i = scope.Count - 1; i >= 0; i--)
                    if (match(scope[i]))
                        return scope[i];
            return null;
        }

        /// <summary>
        /// Build gets the new list so it can add its own element or variables to it; the finally
        /// pops that list even when visiting throws, so the stack keeps its previous depth.
        /// </summary>
        private T InNewScope<T>(Func<List<Linq.ParameterExpression>, T> build)
        {
            List<Linq.ParameterExpression> scope = new List<Linq.ParameterExpression>();
            scopes.Push(scope);
            try
            {
                return build(scope);
            }
            finally
            {
                scopes.Pop();
            }
        }

        /// <summary>
        /// Type.GetType knows only the core library and fully qualified names, so the assemblies
        /// loaded in the AppDomain are searched too: a caller's own types then resolve.
        /// </summary>
        private static Type ResolveType(string name)
        {
            return Type.GetType(name)
                ?? AppDomain.CurrentDomain.GetAssemblies().Select(assembly => assembly.GetType(name)).FirstOrDefault(type => type != null);
        }

        /// <summary>
        /// Arrays answer directly; otherwise IEnumerable&lt;T&gt; is sought among the interfaces
        /// and the type itself, which covers a source typed exactly as IEnumerable&lt;T&gt;.
        /// List&lt;string&gt; gives string and string[][] gives string[]; First throws when no
        /// IEnumerable&lt;T&gt; exists.
        /// </summary>
        private static Type GetElementType(Type collectionType)
        {
            if (collectionType.IsArray)
                return collectionType.GetElementType();
            return collectionType.GetInterfaces().Concat(new[] { collectionType })
                .First(type => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .GetGenericArguments()[0];
        }

        #endregion

        #region IExpressionVisitor Members

        /// <summary>
        /// A lambda is always the root of a tree, so it starts again from one empty scope, the one
        /// that will hold its parameters.
        /// </summary>
        public Linq.LambdaExpression Visit(ILambdaExpression expression)
        {
            // Clearing drops any scopes left by an earlier tree, so a reused visitor does not mix
            // the parameters of two lambdas.
            scopes.Clear();
            scopes.Push(new List<Linq.ParameterExpression>());
            Linq.Expression body = expression.Expression.Accept(this);
            // Each name is looked up only after the body has created its parameters, and the
            // parameter order follows ParameterName, not the order of first use.
            return Linq.Expression.Lambda(body, expression.ParameterName.Select(GetParameterExpressionByName));
        }

        /// <summary>
        /// A parameter met for the first time is one of the lambda's, so it joins the outermost
        /// scope even when it is first read inside a collection condition or a block.
        /// </summary>
        public Linq.Expression Visit(IParameterExpression expression)
        {
            // A name already in scope, such as a collection element, is reused, and the node's
            // Type is then ignored.
            Linq.ParameterExpression parameter = GetParameterExpressionByName(expression.Name);
            if (parameter == null)
            {
                parameter = Linq.Expression.Parameter(ResolveType(expression.Type), expression.Name);
                scopes.Last().Add(parameter);
            }
            return parameter;
        }

        public Linq.Expression Visit(IPropertyExpression expression)
        {
            Linq.Expression target = expression.Expression != null ? expression.Expression.Accept(this) : GetTopParameterExpression();
            return Linq.Expression.PropertyOrField(target, expression.Name);
        }

        public Linq.Expression Visit(IConstantExpression expression)
        {
            return Linq.Expression.Constant(expression.Value);
        }

        public Linq.Expression Visit(ICompareExpression expression)
        {
            Linq.Expression left = expression.Left.Accept(this);
            Linq.Expression right = expression.Right.Accept(this);
            // The right side is converted to the left's type, so Age (int) compared with a boxed
            // 18L becomes Age >= Convert(18L, Int32).
            if (right.Type != left.Type)
                right = Linq.Expression.Convert(right, left.Type);
            switch (expression.Operator)
            {
                case ECompareOperator.GreaterThanOrEqual:
                    return Linq.Expression.GreaterThanOrEqual(left, right);
                case ECompareOperator.GreaterThan:
                    return Linq.Expression.GreaterThan(left, right);
                case ECompareOperator.LessThanOrEqual:
                    return Linq.Expression.LessThanOrEqual(left, right);
                case ECompareOperator.LessThan:
                    return Linq.Expression.LessThan(left, right);
                case ECompareOperator.Equal:
                    return Linq.Expression.Equal(left, right);
                case ECompareOperator.NotEqual:
                    return Linq.Expression.NotEqual(left, right);
                default:
                    // Contains, StartsWith and EndsWith are the string methods of those names.
                    return Linq.Expression.Call(left, typeof(string).GetMethod(expression.Operator.ToString(), new[] { typeof(string) }), right);
            }
        }

        public Linq.Expression Visit(IConditionExpression expression)
        {
            return Linq.Expression.Condition(expression.Test.Accept(this), expression.IfTrue.Accept(this), expression.IfFalse.Accept(this));
        }

        public Linq.Expression Visit(ILogicalFuncExpression expression)
        {
            Linq.Expression left = expression.Left.Accept(this);
            Linq.Expression right = expression.Right.Accept(this);
            return expression.Operator == ELogicalOperator.And ? Linq.Expression.AndAlso(left, right) : Linq.Expression.OrElse(left, right);
        }

        /// <summary>
        /// Each operation is the Enumerable method of that name, Flatten being SelectMany. The
        /// Condition is a lambda over one element, bound to ParameterName in a scope of its own;
        /// for Contains it is the value looked for instead.
        /// </summary>
        public Linq.Expression Visit(ICollectionExpression expression)
        {
            Linq.Expression source = expression.Expression.Accept(this);
            Type elementType = GetElementType(source.Type);
            if (expression.Operation == ECollectionOperation.Contains)
            {
                // The value is visited in the enclosing scope because Contains takes no lambda,
                // and it is converted to the element type when the types differ, so that
                // Enumerable.Contains<T> type-checks.
                Linq.Expression value = expression.Condition.Accept(this);
                if (value.Type != elementType)
                    value = Linq.Expression.Convert(value, elementType);
                return Linq.Expression.Call(typeof(Enumerable), "Contains", new[] { elementType }, source, value);
            }
            return InNewScope(scope =>
            {
                // The element is added before Condition is visited, so a parameter node named
                // ParameterName, or a property with no target, resolves to it.
                Linq.ParameterExpression element = Linq.Expression.Parameter(elementType, expression.ParameterName);
                scope.Add(element);
                Linq.Expression condition = expression.Condition != null ? expression.Condition.Accept(this) : null;
                if (expression.Operation == ECollectionOperation.Flatten)
                {
                    // With no Condition the elements themselves are flattened: Groups (string[][])
                    // has element type string[] and result type string, while e.Tags over Friends
                    // (List<Person>) gives Person and string.
                    Linq.Expression selected = condition ?? element;
                    Type resultType = GetElementType(selected.Type);
                    // The selector type is given as Func<element, IEnumerable<result>>, the shape
                    // SelectMany<TSource, TResult> takes, rather than the body's own type.
                    Type selectorType = typeof(Func<,>).MakeGenericType(elementType, typeof(IEnumerable<>).MakeGenericType(resultType));
                    return Linq.Expression.Call(typeof(Enumerable), "SelectMany", new[] { elementType, resultType }, source, Linq.Expression.Lambda(selectorType, selected, element));
                }
                // No Condition selects the parameterless overload, so Count over Scores {3, 7, 9}
                // is 3; with e => e > 5 the lambda becomes the second argument and Count gives 2.
                Linq.Expression[] arguments = condition == null ? new[] { source } : new[] { source, Linq.Expression.Lambda(condition, element) };
                return Linq.Expression.Call(typeof(Enumerable), expression.Operation.ToString(), new[] { elementType }, arguments);
            });
        }

        public Linq.Expression Visit(IConvertExpression expression)
        {
            return Linq.Expression.Convert(expression.Expression.Accept(this), ResolveType(expression.Type));
        }

        public Linq.Expression Visit(ITypeIsExpression expression)
        {
            return Linq.Expression.TypeIs(expression.Expression.Accept(this), ResolveType(expression.Type));
        }

        /// <summary>
        /// Only instance methods are found, looked up on the target's type by name and by the
        /// static types of the visited arguments, which are not converted. Null Arguments means
        /// none, as for ToUpper(), and two int constants select Substring(int, int).
        /// </summary>
        public Linq.Expression Visit(ICallExpression expression)
        {
            Linq.Expression target = expression.Expression.Accept(this);
            Linq.Expression[] arguments = (expression.Arguments ?? new IExpression[0]).Select(argument => argument.Accept(this)).ToArray();
            return Linq.Expression.Call(target, target.Type.GetMethod(expression.MethodName, arguments.Select(argument => argument.Type).ToArray()), arguments);
        }

        /// <summary>
        /// Each visit makes a new variable in the innermost scope, where a later lookup by name
        /// finds it before any older one.
        /// </summary>
        public Linq.Expression Visit(IVariableExpression expression)
        {
            Linq.ParameterExpression variable = Linq.Expression.Variable(ResolveType(expression.Type), expression.Name);
            scopes.Peek().Add(variable);
            return variable;
        }

        public Linq.Expression Visit(IBlockExpression expression)
        {
            return InNewScope(scope =>
            {
                foreach (IParameterExpression parameter in expression.ParameterExpressions ?? new IParameterExpression[0])
                    scope.Add(Linq.Expression.Variable(ResolveType(parameter.Type), parameter.Name));
                // The array is taken before the body is visited, so the block declares its
                // ParameterExpressions; the block's value is that of its last expression.
                Linq.ParameterExpression[] variables = scope.ToArray();
                return Linq.Expression.Block(variables, expression.Expressions.Select(item => item.Accept(this)).ToList());
            });
        }

        public Linq.Expression Visit(IAssignExpression expression)
        {
            return Linq.Expression.Assign(expression.Left.Accept(this), expression.Right.Accept(this));
        }

        #endregion
    }
}

/*
 * Declares the contracts for the business nodes and for the visitor that turns them into
 * System.Linq.Expressions objects. Each node interface inherits Accept from IExpression, and
 * IExpressionVisitor has one Visit overload per node interface. A node's Accept(visitor) call
 * therefore lands in the overload for its kind. ILambdaExpression stands apart: it does not
 * inherit IExpression, and its Accept returns a LambdaExpression.
 */
using System;
using System.Linq.Expressions;

namespace WCF.Expression.Model
{
    /// <summary>
    /// Root contract of every node kind except lambdas; Accept is the single entry point for
    /// translation.
    /// </summary>
    public interface IExpression
    {
        System.Linq.Expressions.Expression Accept(IExpressionVisitor visitor);
    }
    /// <summary>
    /// Top-level node: Expression is the body and ParameterName lists the parameter names.
    /// </summary>
    public interface ILambdaExpression
    {
        IExpression Expression { get; }
        string[] ParameterName { get; }

        System.Linq.Expressions.LambdaExpression Accept(IExpressionVisitor visitor);
    }

    public interface ICompareExpression : IExpression
    {
        IExpression Left { get; }
        IExpression Right { get; }
        ECompareOperator Operator { get; }
    }

    public interface ILogicalFuncExpression : IExpression
    {
        IExpression Left { get; }
        IExpression Right { get; }
        ELogicalOperator Operator { get; }
    }

    public interface IConditionExpression : IExpression
    {
        IExpression Test { get; }
        IExpression IfTrue { get; }
        IExpression IfFalse { get; }
    }

    /// <summary>
    /// Type can be set through this interface, while Name is read-only.
    /// </summary>
    public interface IParameterExpression : IExpression
    {
        string Type { get; set; }
        string Name { get; }
    }
    public interface IVariableExpression : IExpression
    {
        string Name { get; }
        string Type { get; set; }
    }

    public interface IPropertyExpression : IExpression
    {
        IExpression Expression { get; }
        /// <summary>
        /// Parameter at the root of the inner chain, or null when the chain ends in another node
        /// kind.
        /// </summary>
        IParameterExpression Parameter { get; }
        string Name { get; set; }
    }
    public interface IConstantExpression : IExpression
    {
        object Value { get; set; }
    }
    
    public interface ICollectionExpression : IExpression
    {
        IExpression Expression{ get;}
        ECollectionOperation Operation { get; }
        IExpression Condition { get; }
        string ParameterName { get; }

    }
    public interface IConvertExpression:IExpression
    {
        IExpression Expression { get; }
        string Type { get; set; }
        IParameterExpression Parameter { get; }
    }

    public interface ITypeIsExpression : IExpression
    {
        IExpression Expression { get; }
        string Type { get; set; }
    }

    public interface ICallExpression : IExpression
    {
        IExpression Expression { get; }
        string MethodName { get; set; }
        /// <summary>
        /// Null rather than empty when the call has no arguments.
        /// </summary>
        IExpression[] Arguments { get; }
    }

    public interface IBlockExpression : IExpression
    {
        IParameterExpression[] ParameterExpressions { get; }
        IExpression[] Expressions { get; }
    }

    public interface IAssignExpression : IExpression
    {
        IExpression Left { get; }
        IExpression Right { get; }
    }

    /// <summary>
    /// One Visit overload per node interface, plus a lambda overload with a LambdaExpression
    /// result. The three lookup methods return LINQ parameter expressions: the top one, one found
    /// by name and one found by type.
    /// </summary>
    public interface IExpressionVisitor
    {
        System.Linq.Expressions.ParameterExpression GetTopParameterExpression();
        System.Linq.Expressions.ParameterExpression GetParameterExpressionByName(string name);
        System.Linq.Expressions.ParameterExpression GetParameterExpressionByType(Type type);

        System.Linq.Expressions.Expression Visit(IParameterExpression expression);
        System.Linq.Expressions.Expression Visit(IPropertyExpression expression);
        System.Linq.Expressions.Expression Visit(IConstantExpression expression);
        System.Linq.Expressions.Expression Visit(ICompareExpression expression);
        System.Linq.Expressions.Expression Visit(IConditionExpression expression);
        System.Linq.Expressions.Expression Visit(ILogicalFuncExpression expression);
        System.Linq.Expressions.Expression Visit(ICollectionExpression expression);
        System.Linq.Expressions.Expression Visit(IConvertExpression expression);
        System.Linq.Expressions.Expression Visit(ITypeIsExpression expression);
        System.Linq.Expressions.Expression Visit(ICallExpression expression);
        System.Linq.Expressions.Expression Visit(IVariableExpression expression);
        System.Linq.Expressions.Expression Visit(IBlockExpression expression);
        System.Linq.Expressions.Expression Visit(IAssignExpression expression);
        System.Linq.Expressions.LambdaExpression Visit(ILambdaExpression expression);
    }
}

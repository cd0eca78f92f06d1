/*
 * Converts the serializable model expression tree into a parallel tree of business nodes that a
 * visitor can turn into System.Linq.Expressions objects. Expression.Create picks a business class
 * by the runtime model type, and each node's constructor calls Create again for its children. The
 * whole tree is therefore converted eagerly in one recursive pass, and an unsupported node at any
 * depth makes construction fail. Every node's Accept calls visitor.Visit(this), and the static
 * type of this selects the matching IExpressionVisitor overload. Property and convert nodes find
 * their root parameter through ParameterExtensions.GetParameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WCF.Expression.Model;

namespace WCF.Expression.Business
{
    /// <summary>
    /// Base of the business nodes: it holds no state and supplies the static factory that maps
    /// model nodes to business nodes.
    /// </summary>
    public abstract class Expression : IExpression
    {
        #region IExpression Members

        /// <summary>
        /// Each subclass implements this as a call to visitor.Visit(this), so the visitor, not the
        /// node, builds the LINQ expression.
        /// </summary>
        public abstract System.Linq.Expressions.Expression Accept(IExpressionVisitor visitor);

        #endregion

        #region Create service Expressions into Business Expressions

        /// <summary>
        /// Lambdas get their own overload because the business LambdaExpression implements
        /// ILambdaExpression rather than IExpression. Its constructor converts the body through the
        /// other overload.
        /// </summary>
        public static ILambdaExpression Create(WCF.Expression.Model.LambdaExpression expression)
        {
            return new WCF.Expression.Business.LambdaExpression(expression);
        }

        /// <summary>
        /// Tests the runtime type in a fixed order and returns the first match. Both
        /// ConstantExpression and ConstantCollectionExpression map to the one business
        /// ConstantExpression class.
        /// </summary>
        public static IExpression Create(WCF.Expression.Model.Expression expression)
        {
            if (expression is WCF.Expression.Model.ParameterExpression) 
                return new WCF.Expression.Business.ParameterExpression(expression as WCF.Expression.Model.ParameterExpression);
            if (expression is WCF.Expression.Model.ConstantExpression)
                return new WCF.Expression.Business.ConstantExpression(expression as WCF.Expression.Model.ConstantExpression);
            if (expression is WCF.Expression.Model.ConstantCollectionExpression)
                return new WCF.Expression.Business.ConstantExpression(expression as WCF.Expression.Model.ConstantCollectionExpression);
            if (expression is WCF.Expression.Model.PropertyExpression)
                return new WCF.Expression.Business.PropertyExpression(expression as WCF.Expression.Model.PropertyExpression);
            if (expression is WCF.Expression.Model.CompareExpression)
                return new WCF.Expression.Business.CompareExpression(expression as WCF.Expression.Model.CompareExpression);
            if (expression is WCF.Expression.Model.LogicalFuncExpression)
                return new WCF.Expression.Business.LogicalFuncExpression(expression as WCF.Expression.Model.LogicalFuncExpression);
            if (expression is WCF.Expression.Model.ConditionExpression)
                return new WCF.Expression.Business.ConditionExpression(expression as WCF.Expression.Model.ConditionExpression);
            if (expression is WCF.Expression.Model.CollectionExpression)
                return new WCF.Expression.Business.CollectionExpression(expression as WCF.Expression.Model.CollectionExpression);
            if (expression is WCF.Expression.Model.ConvertExpression)
                return new WCF.Expression.Business.ConvertExpression(expression as WCF.Expression.Model.ConvertExpression);
            if (expression is WCF.Expression.Model.TypeIsExpression)
                return new WCF.Expression.Business.TypeIsExpression(expression as WCF.Expression.Model.TypeIsExpression);
            if (expression is WCF.Expression.Model.CallExpression)
                return new WCF.Expression.Business.CallExpression(expression as WCF.Expression.Model.CallExpression);
            if (expression is WCF.Expression.Model.VariableExpression)
                return new WCF.Expression.Business.VariableExpression(expression as WCF.Expression.Model.VariableExpression);
            if (expression is WCF.Expression.Model.BlockExpression)
                return new WCF.Expression.Business.BlockExpression(expression as WCF.Expression.Model.BlockExpression);
            if (expression is WCF.Expression.Model.AssignExpression)
                return new WCF.Expression.Business.AssignExpression(expression as WCF.Expression.Model.AssignExpression);
            // Reached by any model type without a branch above, such as SortExpression or a
            // LambdaExpression passed through this overload. The message includes the runtime type
            // name.
            throw new InvalidOperationException("expression : " + expression.GetType() + " not supported");
        }

        #endregion
    }
    /// <summary>
    /// Walks down a member-access chain to the parameter at its root.
    /// </summary>
    internal static class ParameterExtensions
    {
        /// <summary>
        /// Recurses through property and convert nodes by their inner Expression and stops at the
        /// first parameter node. Any other node kind, or a null inner expression, yields null.
        /// Example: for x.Address.City the chain is property City, then property Address, then
        /// parameter x, so two recursive calls return x.
        /// </summary>
        internal static IExpression GetParameter(IExpression expression)
        {
            IPropertyExpression property = expression as IPropertyExpression;
            IConvertExpression convert = expression as IConvertExpression;
            if (expression is IParameterExpression)
                return expression;
            else if (property != null)
                return GetParameter(property.Expression);
            else if (convert != null)
                return GetParameter(convert.Expression);
            else 
                return null;
        }
    }
    /// <summary>
    /// Business form of a parameter, holding only its name and its type name as strings.
    /// </summary>
    internal class ParameterExpression : Expression, IParameterExpression
    {
        #region IParameterExpression Members

        public string Type { get; set; }
        public string Name { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Name and type must both be non-empty; otherwise ArgumentNullException is thrown with the
        /// given text as its parameter name. Name is checked first.
        /// </summary>
        public ParameterExpression(WCF.Expression.Model.ParameterExpression expression)
        {
            if (string.IsNullOrEmpty(expression.Name))
                throw new ArgumentNullException("Expression name");
            if (string.IsNullOrEmpty(expression.Type))
                throw new ArgumentNullException("Expression type");
            this.Name = expression.Name;
            this.Type = expression.Type;
        }
        #endregion

        /// <summary>
        /// Here this is typed as IParameterExpression, so the compiler binds
        /// Visit(IParameterExpression). Every other node class repeats this pattern to reach its
        /// own overload.
        /// </summary>
        public override System.Linq.Expressions.Expression Accept(IExpressionVisitor visitor)
        {
            return visitor.Visit(this);
        }
    }

    /// <summary>
    /// Member access, by member name, on the result of an inner node.
    /// </summary>
    internal class PropertyExpression : Expression, IPropertyExpression
    {
        #region IPropertyExpression Members

        /// <summary>
        /// Null when the model property has no inner expression; Parameter then returns null too.
        /// </summary>
        public IExpression Expression { get; private set; }
        public IParameterExpression Parameter
        {
            get
            {
                // Recomputed on each read rather than stored, so it always reflects the current
                // inner chain.
                return ParameterExtensions.GetParameter(this) as IParameterExpression;
            }
        }

        public string Name { get; set; }
        #endregion

        /// <summary>
        /// The name is checked before the inner expression is converted, so a missing name fails
        /// before any child is built.
        /// </summary>
        public PropertyExpression(WCF.Expression.Model.PropertyExpression expression)
        {
            if (string.IsNullOrEmpty(expression.Name))
                throw new ArgumentNullException("Expression name");
            this.Name = expression.Name;
            if(expression.Expression!=null)
                this.Expression = WCF.Expression.Business.Expression.Create(expression.Expression);
        }

        public override System.Linq.Expressions.Expression Accept(IExpressionVisitor visitor)
        {
            return visitor.Visit(this);
        }
    }
    /// <summary>
    /// Wraps a model constant or a model constant collection without copying it. The constructor
    /// used sets just one of the two fields, and Value reads and writes through to that model
    /// object.
    /// </summary>
    internal class ConstantExpression : Expression, IConstantExpression
    {
        WCF.Expression.Model.ConstantExpression dtoExpression;
        WCF.Expression.Model.ConstantCollectionExpression dtoCollectionExpression;
        #region IConstantExpression Members

        public object Value
        {
            get
            {
                // Falls back to the collection model when no single-value model is set, so a
                // collection constant yields its object array.
                if (dtoExpression != null)
                    return dtoExpression.Value;
                else return dtoCollectionExpression.Value;
            }
            set
            {
                // For a collection constant the value is cast to object[], so a value that cannot
                // be cast throws InvalidCastException. When neither model is set, the assignment
                // is ignored.
                if (dtoExpression != null)
                    dtoExpression.Value = value;
                else if (dtoCollectionExpression != null)
                    dtoCollectionExpression.Value = (object[])value;
            }
        }
        #endregion

        public ConstantExpression(WCF.Expression.Model.ConstantExpression expression)
        {
            dtoExpression = expression;
        }
        public ConstantExpression(WCF.Expression.Model.ConstantCollectionExpression expression)
        {
            dtoCollectionExpression = expression;
        }

        public override System.Linq.Expressions.Expression Accept(IExpressionVisitor visitor)
        {
            return visitor.Visit(this);
        }
    }
    /// <summary>
    /// Binary comparison between two converted child nodes, using the operator taken from the
    /// model.
    /// </summary>
    internal class CompareExpression : Expression, ICompareExpression
    {
        WCF.Expression.Model.CompareExpression dtoExpression;
        #region ICompareExpression Members

        public IExpression Left { get; private set; }
        public IExpression Right { get; private set; }
        public ECompareOperator Operator { get; private set; }

        #endregion
        /// <summary>
        /// Left is converted before Right, and an exception from either propagates out of this
        /// constructor.
        /// </summary>
        public CompareExpression(WCF.Expression.Model.CompareExpression expression)
        {
            dtoExpression = expression;
            Left = WCF.Expression.Business.Expression.Create(dtoExpression.Left);
            Right = WCF.Expression.Business.Expression.Create(dtoExpression.Right);
            Operator = expression.Operator;
        }

        public override System.Linq.Expressions.Expression Accept(IExpressionVisitor visitor)
        {
            return visitor.Visit(this);
        }
    }


    /// <summary>
    /// Joins two converted child nodes with the model's logical operator; the children are
    /// converted here, Left first.
    /// </summary>
    internal class LogicalFuncExpression : Expression, ILogicalFuncExpression
    {
        WCF.Expression.Model.LogicalFuncExpression dtoExpression;
        #region ILogicalFuncExpression Members

        public IExpression Left { get; private set; }
        public IExpression Right { get; private set; }
        public ELogicalOperator Operator { get; private set; }

        #endregion
        public LogicalFuncExpression(WCF.Expression.Model.LogicalFuncExpression expression)
        {
            dtoExpression = expression;
            Left = WCF.Expression.Business.Expression.Create(dtoExpression.Left);
            Right = WCF.Expression.Business.Expression.Create(dtoExpression.Right);
            Operator = expression.Operator;
        }

        public override System.Linq.Expressions.Expression Accept(IExpressionVisitor visitor)
        {
            return visitor.Visit(this);
        }
    }
    internal class ConditionExpression : Expression, IConditionExpression
    {
        WCF.Expression.Model.ConditionExpression dtoExpression;
        #region IConditionExpression Members

        public IExpression Test { get; private set; }
        public IExpression IfTrue { get; private set; }
        public IExpression IfFalse { get; private set; }

        #endregion
        /// <summary>
        /// The test and both branches are converted up front, in that order.
        /// </summary>
        public ConditionExpression(WCF.Expression.Model.ConditionExpression expression)
        {
            dtoExpression = expression;
            Test = WCF.Expression.Business.Expression.Create(dtoExpression.Test);
            IfTrue = WCF.Expression.Business.Expression.Create(dtoExpression.IfTrue);
            IfFalse = WCF.Expression.Business.Expression.Create(dtoExpression.IfFalse);
        }

        public override System.Linq.Expressions.Expression Accept(IExpressionVisitor visitor)
        {
            return visitor.Visit(this);
        }
    }

    /// <summary>
    /// Applies an ECollectionOperation to the collection produced by the inner expression,
    /// optionally with a condition node.
    /// </summary>
    internal class CollectionExpression : Expression, ICollectionExpression
    {
        WCF.Expression.Model.CollectionExpression dtoExpression;
        #region ICollectionExpression Members

        public IExpression Expression { get; private set; }
        public IExpression Condition { get; private set; }
        public ECollectionOperation Operation { get; private set; }
        public string ParameterName { get; private set; }
        #endregion

        /// <summary>
        /// Condition stays null when the model has none, and the visitor receives it as null.
        /// ParameterName is copied unchanged.
        /// </summary>
        public CollectionExpression(WCF.Expression.Model.CollectionExpression expression)
        {
            dtoExpression = expression;
            this.Expression = WCF.Expression.Business.Expression.Create(dtoExpression.Expression);
            if (dtoExpression.Condition != null)
                Condition = WCF.Expression.Business.Expression.Create(dtoExpression.Condition);
            Operation = expression.Operation;
            ParameterName = expression.ParameterName;
        }

        public override System.Linq.Expressions.Expression Accept(IExpressionVisitor visitor)
        {
            return visitor.Visit(this);
        }
    }

    /// <summary>
    /// Converts an inner node to a type given by name.
    /// </summary>
    internal class ConvertExpression : Expression, IConvertExpression
    {
        WCF.Expression.Model.ConvertExpression dtoExpression;
        #region IConvertExpression Members

        public IExpression Expression { get; private set; }
        public string Type { get; set; }

        /// <summary>
        /// Shares the property-chain walk, so a cast such as (T)x.Base still reports x as its
        /// parameter: convert, then property Base, then parameter x.
        /// </summary>
        public IParameterExpression Parameter
        {
            get
            {
                return ParameterExtensions.GetParameter(this) as IParameterExpression;
            }
        }
        #endregion

        public ConvertExpression(WCF.Expression.Model.ConvertExpression expression)
        {
            dtoExpression = expression;
            this.Expression = WCF.Expression.Business.Expression.Create(dtoExpression.Expression);
            Type = expression.Type;
        }

        public override System.Linq.Expressions.Expression Accept(IExpressionVisitor visitor)
        {
            return visitor.Visit(this);
        }
    }
    
    /// <summary>
    /// Type test of an inner node against a type given by name. Unlike convert nodes, it exposes no
    /// Parameter.
    /// </summary>
    internal class TypeIsExpression : Expression, ITypeIsExpression
    {
        WCF.Expression.Model.TypeIsExpression dtoExpression;
        #region ITypeIsExpression Members

        public IExpression Expression { get; private set; }
        public string Type { get; set; }
        #endregion

        public TypeIsExpression(WCF.Expression.Model.TypeIsExpression expression)
        {
            dtoExpression = expression;
            this.Expression = WCF.Expression.Business.Expression.Create(dtoExpression.Expression);
            Type = expression.Type;
        }

        public override System.Linq.Expressions.Expression Accept(IExpressionVisitor visitor)
        {
            return visitor.Visit(this);
        }
    }
    internal class CallExpression : Expression, ICallExpression
    {
        WCF.Expression.Model.CallExpression dtoExpression;
        #region ICallExpression Members

        public IExpression Expression { get; private set; }
        public string MethodName { get; set; }
        public IExpression[] Arguments { get; private set; }
        #endregion

        /// <summary>
        /// The call target is converted first, then each argument in order. Arguments is left null,
        /// not empty, when the model has a null or empty argument array, so consumers must check
        /// for null.
        /// </summary>
        public CallExpression(WCF.Expression.Model.CallExpression expression)
        {
            dtoExpression = expression;
            this.Expression = WCF.Expression.Business.Expression.Create(dtoExpression.Expression);
            MethodName = expression.MethodName;
            if (dtoExpression.Arguments != null && dtoExpression.Arguments.Length > 0)
            {
                List<WCF.Expression.Model.IExpression> args = new List<WCF.Expression.Model.IExpression>();
                foreach (WCF.Expression.Model.Expression item in dtoExpression.Arguments)
                    args.Add(WCF.Expression.Business.Expression.Create(item));
                Arguments = args.ToArray();
            }
        }

        public override System.Linq.Expressions.Expression Accept(IExpressionVisitor visitor)
        {
            return visitor.Visit(this);
        }
    }


    /// <summary>
    /// Carries the same name and type data as a parameter node but implements IVariableExpression,
    /// so Accept reaches the variable overload. Unlike ParameterExpression, it does not validate
    /// either value.
    /// </summary>
    internal class VariableExpression : Expression, IVariableExpression
    {
        #region IVariableExpression Members

        public string Name { get; private set; }
        public string Type { get; set; }
        #endregion

        public VariableExpression(WCF.Expression.Model.VariableExpression expression)
        {
            this.Name = expression.Name;
            this.Type = expression.Type;
        }

        public override System.Linq.Expressions.Expression Accept(IExpressionVisitor visitor)
        {
            return visitor.Visit(this);
        }
    }
    internal class BlockExpression : Expression, IBlockExpression
    {
        WCF.Expression.Model.BlockExpression dtoExpression;
        #region IBlockExpression Members

        public IParameterExpression[] ParameterExpressions { get; private set; }
        public IExpression[] Expressions { get; private set; }
        #endregion

        /// <summary>
        /// Parameters go through Create and are cast with as. Each array stays null when the
        /// model's array is null or empty.
        /// </summary>
        public BlockExpression(WCF.Expression.Model.BlockExpression expression)
        {
            dtoExpression = expression;
            if (dtoExpression.ParameterExpressions != null && dtoExpression.ParameterExpressions.Length > 0)
            {
                List<IParameterExpression> parameters = new List<IParameterExpression>();
                foreach (WCF.Expression.Model.ParameterExpression item in dtoExpression.ParameterExpressions)
                    parameters.Add(WCF.Expression.Business.Expression.Create(item) as IParameterExpression);
                ParameterExpressions = parameters.ToArray();
            }
            if (dtoExpression.Expressions != null && dtoExpression.Expressions.Length > 0)
            {
                List<IExpression> exprs = new List<IExpression>();
                foreach (WCF.Expression.Model.Expression item in dtoExpression.Expressions)
                    exprs.Add(WCF.Expression.Business.Expression.Create(item));
                Expressions = exprs.ToArray();
            }
            
        }

        public override System.Linq.Expressions.Expression Accept(IExpressionVisitor visitor)
        {
            return visitor.Visit(this);
        }
    }

    internal class AssignExpression : Expression, IAssignExpression
    {
        WCF.Expression.Model.AssignExpression dtoExpression;
        #region IAssignExpression Members

        public IExpression Left { get; private set; }
        public IExpression Right { get; private set; }
        #endregion

        /// <summary>
        /// Left is converted before Right.
        /// </summary>
        public AssignExpression(WCF.Expression.Model.AssignExpression expression)
        {
            dtoExpression = expression;
            this.Left = WCF.Expression.Business.Expression.Create(dtoExpression.Left);
            this.Right = WCF.Expression.Business.Expression.Create(dtoExpression.Right);
        }

        public override System.Linq.Expressions.Expression Accept(IExpressionVisitor visitor)
        {
            return visitor.Visit(this);
        }
    }

}

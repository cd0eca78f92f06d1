/*
 * Wraps a model lambda: it converts the body eagerly through Expression.Create and keeps the same
 * parameter-name array instance. Accept asks the visitor for a LambdaExpression. It implements
 * ILambdaExpression rather than IExpression, so it cannot appear as a child node.
 */
using System.Linq.Expressions;
using WCF.Expression.Model;

namespace WCF.Expression.Business
{
    internal class LambdaExpression : ILambdaExpression
    {
        WCF.Expression.Model.LambdaExpression dtoExpression;
        #region ILambdaExpression Members

        public IExpression Expression { get; private set; }

        public string[] ParameterName
        {
            get;
            set;
        }
        #endregion

        public LambdaExpression(WCF.Expression.Model.LambdaExpression expression)
        {
            dtoExpression = expression;
            this.Expression = WCF.Expression.Business.Expression.Create(dtoExpression.Expression);
            this.ParameterName = expression.ParameterName;
        }
        #region ILambdaExpression Members


        public System.Linq.Expressions.LambdaExpression Accept(IExpressionVisitor visitor)
        {
            return visitor.Visit(this);
        }

        #endregion
    }
}

/*
 * Serializable data classes that describe an expression tree for transport. Every node is marked
 * for the data contract serializer, the XML serializer and binary serialization, all in one XML
 * namespace. Nodes derive from the empty Expression base and hold their children in base-typed
 * members, so any node kind fits any child slot; the business layer checks kinds when it converts
 * them. The enums at the end supply the operators and operations the nodes carry.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WCF.Expression.Model
{
    #region common object
    /// <summary>
    /// Empty common base; its only role is to type the child slots of the other nodes.
    /// </summary>
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class Expression
    {
    }

    #region ParameterExpression
    /// <summary>
    /// Typed parameter expression
    /// </summary>
    /// <example>
    /// Exemple to generate a people name comparaison : people=>people.Name=="name";
    /// <list type="bullet" >
    /// <item>
    /// <description>type : the parameter generated type</description>
    /// </item>
    /// <item>
    /// <description>name : variable name</description>
    /// </item>
    /// </list>
    /// </example>
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class ParameterExpression : Expression
    {
        /// <summary>
        /// Type name as a string; the business ParameterExpression rejects it when null or empty.
        /// </summary>
        [DataMember()]
        public string Type { get; set; }
        /// <summary>
        /// Parameter name; the business ParameterExpression also requires it to be non-empty.
        /// </summary>
        [DataMember()]
        public string Name { get; set; }
    }


    #endregion

    #region PropertyExpression
    /// <summary>
    /// Member access, by name, on the result of an inner node.
    /// </summary>
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class PropertyExpression : Expression
    {
        /// <summary>
        /// May be null; the business node then has no inner expression and reports no parameter.
        /// </summary>
        [DataMember()]
        public Expression Expression { get; set; }
        /// <summary>
        /// Member name; it must be non-empty for the business conversion to succeed.
        /// </summary>
        [DataMember()]
        public string Name { get; set; }
    }
    #endregion

    #region ConstantExpression
    /// <summary>
    /// constant expression.
    /// </summary>
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class ConstantExpression : Expression
    {

        /// <summary>
        /// Typed as object, so any serializable value can travel here. The business
        /// ConstantExpression reads and writes this property directly.
        /// </summary>
        [DataMember()]
        public object Value { get; set; }

    }
    #endregion

    #region ConstantCollectionExpression
    /// <summary>
    /// constant collection expression.
    /// </summary>
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class ConstantCollectionExpression : Expression
    {

        /// <summary>
        /// Values of a constant collection; the business node exposes this array as its Value.
        /// </summary>
        [DataMember()]
        public object[] Value { get; set; }

    }
    #endregion

    #region CompareExpression
    /// <summary>
    /// Define an expression that allow to compare two object.
    /// </summary>
    /// <example>
    /// <code type="brush:xml">
    ///<![CDATA[
    /// <compare operator="equal">
    ///  <operator1 type="property" name="Name"/>
    ///  <operator2 type="constant" value="Toto"/>
    ///</compare>
    ///]]>
    ///</code>
    /// </example>
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class CompareExpression : Expression
    {
        /// <summary>
        /// Left operand; the business layer converts it before Right.
        /// </summary>
        [DataMember()]
        public Expression Left { get; set; }
        /// <summary>
        /// Copied unchanged into the business CompareExpression.
        /// </summary>
        [DataMember()]
        public ECompareOperator Operator { get; set; }
        [DataMember()]
        public Expression Right { get; set; }
    }
    #endregion

    #region Condition Expression
    /// <description>
    /// Defines a conditionnal expression that evaluates condition and executes the appropriate branch.
    /// </description>
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class ConditionExpression : Expression
    {
        /// <summary>
        /// Node that selects the branch; the business layer converts it, then IfTrue, then IfFalse.
        /// </summary>
        [DataMember()]
        public Expression Test { get; set; }
        [DataMember()]
        public Expression IfTrue { get; set; }
        [DataMember()]
        public Expression IfFalse { get; set; }
    }
    #endregion

    #region LogicalFuncExpression
    /// <summary>
    /// Define an expression that allow to define a operator function 
    /// </summary>
    /// <example>
    /// <code type="brush:xml">
    ///<![CDATA[
    /// <and>
    ///  <operand1>
    ///  <operand2>
    ///</and>
    ///]]>
    ///</code>
    /// </example>
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class LogicalFuncExpression : Expression
    {
        /// <summary>
        /// Left operand, joined with Right by Operator.
        /// </summary>
        [DataMember()]
        public Expression Left { get; set; }
        /// <summary>
        /// Either And or Or, as ELogicalOperator defines.
        /// </summary>
        [DataMember()]
        public ELogicalOperator Operator { get; set; }
        [DataMember()]
        public Expression Right { get; set; }
    }
    #endregion

    #region Collection Expression
    /// <summary>
    /// Collection operation applied to the collection that Expression yields.
    /// </summary>
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class CollectionExpression : Expression
    {
        [DataMember()]
        public Expression Expression { get; set; }
        [DataMember()]
        public ECollectionOperation Operation { get; set; }
        /// <summary>
        /// Optional; when null, the business node also has a null condition.
        /// </summary>
        [DataMember()]
        public Expression Condition { get; set; }
        /// <summary>
        /// Copied unchanged into the business node.
        /// </summary>
        [DataMember()]
        public string ParameterName { get; set; }
    }
    #endregion

    #region SortExpression
    /// <summary>
    /// Sort key with a direction. Expression.Create has no branch for this type, so converting one
    /// throws InvalidOperationException.
    /// </summary>
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class SortExpression : Expression
    {
        [DataMember()]
        public Expression Expression { get; set; }
        [DataMember()]
        public ESortOrder SortOrder { get; set; }
    }
    #endregion

    #region Convert
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class ConvertExpression : Expression
    {
        [DataMember()]
        public Expression Expression { get; set; }
        /// <summary>
        /// Name of the target type for the conversion.
        /// </summary>
        [DataMember()]
        public string Type { get; set; }
    }
    #endregion

    #region VariableExpression
    /// <summary>
    /// Adds no members; Type and Name are inherited from ParameterExpression.
    /// </summary>
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class VariableExpression : ParameterExpression
    {
    }
    #endregion

    #region BlockExpression
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class BlockExpression : Expression
    {
        /// <summary>
        /// Block-scoped parameters; a null or empty array leaves the business node's array null.
        /// </summary>
        [DataMember()]
        public ParameterExpression[] ParameterExpressions { get; set; }
        /// <summary>
        /// Body nodes in order; a null or empty array likewise becomes null in the business node.
        /// </summary>
        [DataMember()]
        public Expression[] Expressions { get; set; }
    }
    #endregion

    #region AssignExpression
    /// <summary>
    /// Assignment; the business layer converts Left, then Right.
    /// </summary>
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class AssignExpression : Expression
    {
        [DataMember()]
        public Expression Left { get; set; }
        [DataMember()]
        public Expression Right { get; set; }
    }
    #endregion

    #region TypeIs
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class TypeIsExpression : Expression
    {
        [DataMember()]
        public Expression Expression { get; set; }
        /// <summary>
        /// Name of the type the inner node's value is tested against.
        /// </summary>
        [DataMember()]
        public string Type { get; set; }
    }
    #endregion

    #region callExpression
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class CallExpression : Expression
    {
        [DataMember()]
        public Expression Expression { get; set; }
        /// <summary>
        /// Method name, copied unchanged into the business node.
        /// </summary>
        [DataMember()]
        public string MethodName { get; set; }
        /// <summary>
        /// Arguments in call order; null or empty is allowed and becomes a null array in the
        /// business node.
        /// </summary>
        [DataMember()]
        public Expression[] Arguments { get; set; }
    }
    #endregion


    #region Lambda Expression
    /// <summary>
    /// Defines a lambda expression that represents a strongly typed lambda expression as a data structure in the form of an expression tree.
    /// </summary>
    [XmlType(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [DataContract(Namespace = "http://www.torbetor.tv/XMLSchema/Expression/")]
    [Serializable()]
    public class LambdaExpression : Expression
    {
        /// <summary>
        /// expression
        /// </summary>
        [DataMember()]
        public Expression Expression { get; set; }
        /// <summary>
        /// Name of the parameter from the expression needed
        /// </summary>
        [DataMember()]
        public string[] ParameterName { get; set; }
    }
    #endregion

    #endregion

    #region query operators

    /// <summary>
    /// Defines collection operation adapters that apply static operations on a collection
    /// </summary>
    public enum ECollectionOperation
    {
        FirstOrDefault,
        Any,
        All,
        Count,
        LastOrDefault,
        Contains,
        Flatten,
        Where
    }

    /// <summary>
    /// Define the compare operators
    /// </summary>
    public enum ECompareOperator
    {
        GreaterThanOrEqual,
        GreaterThan,
        LessThanOrEqual,
        LessThan,
        Equal,
        NotEqual,
        Contains,
        StartsWith,
        EndsWith
    }

    /// <summary>
    /// Define logical operator
    /// </summary>
    public enum ELogicalOperator
    {
        And,
        Or,
    }

    /// <summary>
    /// Sort direction carried by SortExpression.
    /// </summary>
    public enum ESortOrder
    {
        Ascending,
        Descending
    }

    #endregion

}

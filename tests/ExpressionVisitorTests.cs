/*
 * xUnit tests for ExpressionVisitor that build model trees, mostly wrap each one in a
 * one-parameter lambda over Person through Run, then convert it with a fresh visitor, compile it
 * and invoke it. They cover a DataContract round trip of a whole query, the compare and logical
 * operators, conditions and collection operations with and without a condition. Conversions, type
 * tests, method calls, blocks and the exceptions Expression.Create raises for rejected nodes are
 * covered too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using WCF.Expression.Business;
using Xunit;
using M = WCF.Expression.Model;

namespace Tests
{
    /// <summary>
    /// Name is a field, not a property, so the tests also show PropertyOrField reading fields.
    /// </summary>
    public class Person
    {
        public string Name;
        public int Age { get; set; }
        public List<string> Tags { get; set; }
        public int[] Scores { get; set; }
        public string[][] Groups { get; set; }
        public List<Person> Friends { get; set; }
    }

    public class ExpressionVisitorTests
    {
        /// <summary>
        /// The fixed data behind the expected values: Age 18 sits on the &gt;= 18 boundary, tag
        /// lengths 3, 4 and 5 drive the length tests, and the friends' tags flatten to x, y, z.
        /// </summary>
        static readonly Person Alice = new Person
        {
            Name = "Alice", Age = 18, Tags = new List<string> { "red", "blue", "green" }, Scores = new[] { 3, 7, 9 },
            Groups = new[] { new[] { "a", "b" }, new[] { "c" } },
            Friends = new List<Person> { new Person { Tags = new List<string> { "x" } }, new Person { Tags = new List<string> { "y", "z" } } }
        };

        /// <summary>
        /// Returns a new node on each call, always named p like the lambda's ParameterName, so
        /// every such node resolves to one Linq parameter.
        /// </summary>
        static M.ParameterExpression P() => new M.ParameterExpression { Name = "p", Type = typeof(Person).FullName };
        static M.PropertyExpression Prop(string name, M.Expression on = null) => new M.PropertyExpression { Name = name, Expression = on ?? P() };
        static M.ConstantExpression Const(object value) => new M.ConstantExpression { Value = value };

        /// <summary>
        /// The tree is created, visited and compiled anew on each call and invoked on Alice unless
        /// another person is given; T must match the body's type for the cast to succeed.
        /// </summary>
        static T Run<T>(M.Expression body, Person person = null)
        {
            var dto = new M.LambdaExpression { Expression = body, ParameterName = new[] { "p" } };
            var lambda = Expression.Create(dto).Accept(new ExpressionVisitor());
            return ((Func<Person, T>)lambda.Compile())(person ?? Alice);
        }

        [Fact]
        public void WireQuery_RoundTripsThroughDataContract_AndFiltersObjects()
        {
            var query = new M.LambdaExpression
            {
                ParameterName = new[] { "p" },
                Expression = new M.LogicalFuncExpression
                {
                    Operator = M.ELogicalOperator.And,
                    Left = new M.CompareExpression { Left = Prop("Age"), Operator = M.ECompareOperator.GreaterThanOrEqual, Right = Const(18) },
                    Right = new M.CompareExpression { Left = Prop("Name"), Operator = M.ECompareOperator.StartsWith, Right = Const("A") }
                }
            };
            // Known types let the serializer handle the derived nodes inside the query.
            var knownTypes = typeof(M.Expression).Assembly.GetTypes().Where(t => typeof(M.Expression).IsAssignableFrom(t));
            var serializer = new DataContractSerializer(typeof(M.LambdaExpression), knownTypes);
            var stream = new MemoryStream();
            serializer.WriteObject(stream, query);
            stream.Position = 0;
            var received = (M.LambdaExpression)serializer.ReadObject(stream);

            var filter = (Func<Person, bool>)Expression.Create(received).Accept(new ExpressionVisitor()).Compile();
            var people = new[] { Alice, new Person { Name = "Adam", Age = 12 }, new Person { Name = "Bob", Age = 40 }, new Person { Name = "Ann", Age = 30 } };
            // Adam is under 18 and Bob does not start with A; Alice (18) and Ann (30) pass both
            // tests and are returned in array order.
            Assert.Equal(new[] { "Alice", "Ann" }, people.Where(filter).Select(p => p.Name));
        }

        /// <summary>
        /// The Age cases use long values against the int Age, so each one also checks that the
        /// right side is converted. The string cases read "Alice", which contains lic and ends with
        /// ce but does not start with li.
        /// </summary>
        [Theory]
        [InlineData(M.ECompareOperator.GreaterThanOrEqual, "Age", 18L, true)]
        [InlineData(M.ECompareOperator.GreaterThan, "Age", 18L, false)]
        [InlineData(M.ECompareOperator.LessThanOrEqual, "Age", 17L, false)]
        [InlineData(M.ECompareOperator.LessThan, "Age", 19L, true)]
        [InlineData(M.ECompareOperator.Equal, "Age", 18L, true)]
        [InlineData(M.ECompareOperator.NotEqual, "Age", 18L, false)]
        [InlineData(M.ECompareOperator.Contains, "Name", "lic", true)]
        [InlineData(M.ECompareOperator.StartsWith, "Name", "li", false)]
        [InlineData(M.ECompareOperator.EndsWith, "Name", "ce", true)]
        public void Compare_MapsEachOperator_ConvertingTheRightSideToTheLeftType(M.ECompareOperator op, string property, object value, bool expected)
        {
            Assert.Equal(expected, Run<bool>(new M.CompareExpression { Left = Prop(property), Operator = op, Right = Const(value) }));
        }

        [Fact]
        public void LogicalOr_AndCondition_ChooseTheRightBranch()
        {
            var minor = new Person { Name = "Bob", Age = 12 };
            var or = new M.LogicalFuncExpression
            {
                Operator = M.ELogicalOperator.Or,
                Left = new M.CompareExpression { Left = Prop("Age"), Operator = M.ECompareOperator.GreaterThan, Right = Const(60) },
                Right = new M.CompareExpression { Left = Prop("Name"), Operator = M.ECompareOperator.Equal, Right = Const("Bob") }
            };
            // For Bob (12) Age > 60 fails but Name == Bob holds, so Or is true; Alice fails both
            // tests.
            Assert.True(Run<bool>(or, minor));
            Assert.False(Run<bool>(or));
            var condition = new M.ConditionExpression
            {
                Test = new M.CompareExpression { Left = Prop("Age"), Operator = M.ECompareOperator.GreaterThanOrEqual, Right = Const(18) },
                IfTrue = Const("adult"),
                IfFalse = Const("minor")
            };
            // Alice's 18 is on the >= boundary and gives adult, while 12 gives minor.
            Assert.Equal("adult", Run<string>(condition));
            Assert.Equal("minor", Run<string>(condition, minor));
        }

        static M.CollectionExpression Collection(M.ECollectionOperation operation, string source, M.Expression condition = null) =>
            new M.CollectionExpression { Expression = Prop(source), Operation = operation, Condition = condition, ParameterName = "e" };

        // A property with no target reads the innermost parameter: here the collection's element.
        static M.CompareExpression LengthAbove(int length) =>
            new M.CompareExpression { Left = new M.PropertyExpression { Name = "Length" }, Operator = M.ECompareOperator.GreaterThan, Right = Const(length) };

        /// <summary>
        /// The parameter is named e like the collection's ParameterName, so it reads the element
        /// rather than creating a new parameter.
        /// </summary>
        static M.CompareExpression Above(int value) =>
            new M.CompareExpression { Left = new M.ParameterExpression { Name = "e", Type = "System.Int32" }, Operator = M.ECompareOperator.GreaterThan, Right = Const(value) };

        [Fact]
        public void CollectionOperations_ApplyTheEnumerableMethod_WithAndWithoutCondition()
        {
            // Worked values: Scores {3, 7, 9} has 2 items above 5 and all of them above 2. Tags
            // red, blue and green have lengths 3, 4 and 5, so none exceeds 5, and blue is the
            // first and green the last above 3.
            Assert.Equal(3, Run<int>(Collection(M.ECollectionOperation.Count, "Scores")));
            Assert.Equal(2, Run<int>(Collection(M.ECollectionOperation.Count, "Scores", Above(5))));
            Assert.True(Run<bool>(Collection(M.ECollectionOperation.Any, "Tags")));
            Assert.False(Run<bool>(Collection(M.ECollectionOperation.Any, "Tags", LengthAbove(5))));
            Assert.True(Run<bool>(Collection(M.ECollectionOperation.All, "Scores", Above(2))));
            Assert.Equal("red", Run<string>(Collection(M.ECollectionOperation.FirstOrDefault, "Tags")));
            Assert.Equal("blue", Run<string>(Collection(M.ECollectionOperation.FirstOrDefault, "Tags", LengthAbove(3))));
            Assert.Equal("green", Run<string>(Collection(M.ECollectionOperation.LastOrDefault, "Tags", LengthAbove(3))));
            Assert.Equal(new[] { 7, 9 }, Run<IEnumerable<int>>(Collection(M.ECollectionOperation.Where, "Scores", Above(5))));
            Assert.True(Run<bool>(Collection(M.ECollectionOperation.Contains, "Tags", Const("blue"))));
            // Here the collection is a constant and the value looked for is Alice's Name.
            Assert.True(Run<bool>(new M.CollectionExpression
            {
                Expression = new M.ConstantCollectionExpression { Value = new object[] { "Bob", "Alice" } },
                Operation = M.ECollectionOperation.Contains,
                Condition = Prop("Name")
            }));
            Assert.Equal(new[] { "a", "b", "c" }, Run<IEnumerable<string>>(Collection(M.ECollectionOperation.Flatten, "Groups")));
            // With a condition, Flatten selects each friend's Tags and concatenates them in order.
            Assert.Equal(new[] { "x", "y", "z" }, Run<IEnumerable<string>>(Collection(M.ECollectionOperation.Flatten, "Friends",
                new M.PropertyExpression { Name = "Tags", Expression = new M.ParameterExpression { Name = "e", Type = typeof(Person).FullName } })));
        }

        [Fact]
        public void ConvertTypeIsAndCall_ResolveTypesAndMethodsByName()
        {
            // Int64 and String resolve by name; Friends is a List<Person>, so its type test is
            // false.
            Assert.Equal(18L, Run<long>(new M.ConvertExpression { Expression = Prop("Age"), Type = "System.Int64" }));
            Assert.True(Run<bool>(new M.TypeIsExpression { Expression = Prop("Name"), Type = "System.String" }));
            Assert.False(Run<bool>(new M.TypeIsExpression { Expression = Prop("Friends"), Type = "System.String" }));
            // Substring(1, 2) of Alice starts at index 1 and takes two characters, giving li.
            Assert.Equal("li", Run<string>(new M.CallExpression { Expression = Prop("Name"), MethodName = "Substring", Arguments = new M.Expression[] { Const(1), Const(2) } }));
            Assert.Equal("ALICE", Run<string>(new M.CallExpression { Expression = Prop("Name"), MethodName = "ToUpper" }));
        }

        [Fact]
        public void Block_DeclaresItsVariables_AndAssignsThem()
        {
            // x is declared by the block, assigned Age and read as the last expression, so the
            // block returns 18.
            var block = new M.BlockExpression
            {
                ParameterExpressions = new M.ParameterExpression[] { new M.VariableExpression { Name = "x", Type = "System.Int32" } },
                Expressions = new M.Expression[]
                {
                    new M.AssignExpression { Left = new M.VariableExpression { Name = "x", Type = "System.Int32" }, Right = Prop("Age") },
                    new M.VariableExpression { Name = "x", Type = "System.Int32" }
                }
            };
            Assert.Equal(18, Run<int>(block));
        }

        [Fact]
        public void UnsupportedNode_IsRejected()
        {
            // Create throws as soon as it meets the node, before any visitor runs.
            Assert.Throws<InvalidOperationException>(() => Expression.Create(new M.SortExpression { Expression = Prop("Age") }));
        }

        [Theory]
        [InlineData("", "System.Int32")]
        [InlineData("p", "")]
        public void ParameterWithoutNameOrType_IsRejected(string name, string type)
        {
            // Each case leaves either the name or the type empty, and Create is expected to throw
            // ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => Expression.Create(new M.ParameterExpression { Name = name, Type = type }));
        }
    }
}

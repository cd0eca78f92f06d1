/*
 * Builds the model tree for a query on Person and sends it through a DataContractSerializer as a
 * service would. It then turns the received copy into a LINQ lambda with ExpressionVisitor,
 * compiles it and applies it to four sample people. Serialization runs before the conversion, so
 * what gets compiled is the deserialized tree.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using WCF.Expression.Business;
using M = WCF.Expression.Model;

namespace ExpressionExample
{
    public class Person
    {
        public string Name { get; set; }
        public int Age { get; set; }
    }

    public static class Program
    {
        public static void Main()
        {
            // The wire form of p => p.Age >= 18 && p.Name.StartsWith("A").
            M.ParameterExpression p = new M.ParameterExpression { Name = "p", Type = typeof(Person).FullName };
            M.LambdaExpression query = new M.LambdaExpression
            {
                ParameterName = new[] { "p" },
                Expression = new M.LogicalFuncExpression
                {
                    Operator = M.ELogicalOperator.And,
                    Left = new M.CompareExpression
                    {
                        Left = new M.PropertyExpression { Expression = p, Name = "Age" },
                        Operator = M.ECompareOperator.GreaterThanOrEqual,
                        Right = new M.ConstantExpression { Value = 18 }
                    },
                    Right = new M.CompareExpression
                    {
                        Left = new M.PropertyExpression { Expression = p, Name = "Name" },
                        Operator = M.ECompareOperator.StartsWith,
                        Right = new M.ConstantExpression { Value = "A" }
                    }
                }
            };

            // Sent and received as a service would, with the model's types as known types.
            var knownTypes = typeof(M.Expression).Assembly.GetTypes().Where(type => typeof(M.Expression).IsAssignableFrom(type));
            // Every class assignable to M.Expression is registered as a known type, which
            // DataContractSerializer needs in order to write and read a derived node held where a
            // base type is declared.
            var serializer = new DataContractSerializer(typeof(M.LambdaExpression), knownTypes);
            var wire = new MemoryStream();
            serializer.WriteObject(wire, query);
            Console.WriteLine("wire form: " + wire.Length + " bytes");
            // Rewinds the stream, which writing left at its end, before reading.
            wire.Position = 0;
            var received = (M.LambdaExpression)serializer.ReadObject(wire);

            var lambda = Expression.Create(received).Accept(new ExpressionVisitor());
            Console.WriteLine("LINQ: " + lambda);
            // The cast holds because the lambda's single parameter p resolved to Person and its
            // body is a bool.
            var matches = (Func<Person, bool>)lambda.Compile();
            // Alice (34) and Ann (18, as >= includes 18) match; Adam fails the age test and Bob
            // fails StartsWith("A").
            Person[] people =
            {
                new Person { Name = "Alice", Age = 34 },
                new Person { Name = "Adam", Age = 12 },
                new Person { Name = "Bob", Age = 40 },
                new Person { Name = "Ann", Age = 18 },
            };
            foreach (Person person in people)
                Console.WriteLine("{0,-6} {1,3}  {2}", person.Name, person.Age, matches(person) ? "matches" : "-");
        }
    }
}

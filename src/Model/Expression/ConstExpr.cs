/*
 * A literal expression wrapping one boxed int, string, bool or double, with typed getters that
 * check the stored type, a mapping to a scalar TypeConcrete, and GetConstant factories that build
 * one from an int, double or string.
 */
using Obnedor.Model.Util;

namespace Obnedor.Model.Expression
{
    public class ConstExpr : ExprElement
    {
        /// <summary>
        /// This is null after the parameterless constructor, or when the constructor receives any
        /// other type; ToString then throws NullReferenceException.
        /// </summary>
        private object value;

        public ConstExpr()
        {
            value = null;
        }

        public ConstExpr(object obj)
        {
            // Only these four exact types are kept: a float such as 1.5f or a long is neither
            // double nor int, so value stays null.
            if (obj is int || obj is string || obj is bool || obj is double)
                value = obj;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public TypeConcrete GetDataType()
        {
            // Anything that is not a string, bool or double falls through to _integer, including
            // an int and a null value.
            if (value is string)
                return new TypeConcrete(ObneDorPrimitiveType._string);
            else if (value is bool)
                return new TypeConcrete(ObneDorPrimitiveType._bool);
            else if (value is double)
                return new TypeConcrete(ObneDorPrimitiveType._float);
            return new TypeConcrete(ObneDorPrimitiveType._integer);
        }

        public string GetStringValue()
        {
            // Unlike the other getters, a type mismatch here returns null instead of throwing.
            if (value is string)
            {
                return (string)value;
            }
            return null;
        }

        public int GetIntegerValue()
        {
            if (value is int)
            {
                return (int)value;
            }
            // Only a boxed int passes; a double such as 2.0 is not converted and throws here.
            throw new System.Exception("not an integer!");
        }

        public double GetRealValue()
        {
            if (value is double)
            {
                return (double)value;
            }
            throw new System.Exception("not a Real!");
        }

        public bool GetBoolValue()
        {
            if (value is bool)
            {
                return (bool)value;
            }
            throw new System.Exception("not a Boolean!");
        }

        public static ConstExpr GetConstant(int i)
        {
            return new ConstExpr(i);
        }

        public static ConstExpr GetConstant(double v)
        {
            return new ConstExpr(v);
        }

        public static ConstExpr GetConstant(string s)
        {
            return new ConstExpr(s);
        }
        public object GetValue()
        {
            return value;
        }
    }
}

/*
 * Describes a concrete type as a primitive type plus a scalar or matrix shape. Scalars report 0
 * rows and 0 columns, while matrices keep the dimensions given to the three-argument constructor
 * or set afterwards.
 */
namespace Obnedor.Model.Util
{
    public class TypeConcrete
    {
        private int _row;

        private int _col;

        /// <summary>
        /// The default is a scalar integer, the same type ConstExpr.GetDataType falls back to.
        /// </summary>
        public TypeConcrete()
        {
            this.MetaType = ObneDorMetaType._scalar;
            this.PType = ObneDorPrimitiveType._integer;
        }

        public TypeConcrete(ObneDorPrimitiveType ptype)
        {
            this.MetaType = ObneDorMetaType._scalar;
            this.PType = ptype;
        }

        public TypeConcrete(ObneDorPrimitiveType ptype, int r, int c)
        {
            // The dimensions are stored directly here, bypassing the Row and Col setters.
            this.MetaType = ObneDorMetaType._matrix;
            this.PType = ptype;
            this._row = r;
            this._col = c;
        }

        public ObneDorMetaType MetaType
        {
            get;
            set;
        }

        public ObneDorPrimitiveType PType
        {
            get;
            set;
        }

        public int Row
        {
            get
            {
                // A scalar reads 0 here even if a value was stored before MetaType was changed to
                // _scalar.
                if (this.MetaType == ObneDorMetaType._scalar)
                {
                    return 0;
                }
                return this._row;
            }
            set
            {
                // The check uses the current MetaType, so order matters: setting Row to 3 while
                // the type is scalar stores 0, and switching MetaType to _matrix afterwards still
                // reads 0.
                if (this.MetaType == ObneDorMetaType._scalar)
                {
                    this._row = 0;
                }
                else
                {
                    this._row = value;
                }
            }
        }

        public int Col
        {
            get
            {
                if (this.MetaType == ObneDorMetaType._scalar)
                {
                    return 0;
                }
                return this._col;
            }
            set
            {
                if (this.MetaType == ObneDorMetaType._scalar)
                {
                    this._col = 0;
                }
                else
                {
                    this._col = value;
                }
            }
        }
    }
}

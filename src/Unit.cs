/*
 * Models a quantity as a label written before the number, a label written after it, and a
 * UnitValue that holds and converts the value. Weight, Temperature, Length and Mass each pick the
 * concrete UnitValue subclass from the labels passed in. ToString then prints either the converted
 * value with the unit's new labels, or the original labels around the unconverted value.
 */
using System;
using System.Data.SQLite;
using System.Data.SqlClient;

namespace chefCalc
{
    /// <summary>
    /// 単位変換に必要な変数を保有する基底クラス
    /// </summary>
    /// 
    public class Unit
    {
        /// <summary>
        /// 値の前に足す文字列（大匙2 の 大匙 の部分）
        /// </summary>
        public String preUnit;
        /// <summary>
        /// 単位の後に足す文字列 （450g の g の部分）
        /// </summary>
        public String postUnit;
        /// <summary>
        /// 単位とその値を持つクラス
        /// </summary>
        public UnitValue volume;
        //コンストラクタ
        public Unit() { }
        /// <summary>
        /// This constructor wraps the value in a plain UnitValue. The subclasses instead run the
        /// parameterless constructor and assign volume themselves.
        /// </summary>
        public Unit(String pre,String post,decimal vol) {
            preUnit = pre;
            postUnit = post;
            volume = new UnitValue(vol);
        }
        public String ToString( bool isConv ) {
            if( isConv ) {
                // The converted form is used only if the unit supplies at least one new label.
                // With both labels empty, or with isConv false, the original preUnit, Value() and
                // postUnit are joined instead, e.g. "", 450 and "g" give "450g".
                if( volume.newPreUnit() != "" || volume.newUnit() != "" ) {
                    return volume.newPreUnit() + volume.toConvert() + volume.newUnit();
                }

            }
            //各単位の値(post)を返す。
            return preUnit + volume.Value().ToString() + postUnit;

        }
    }

    public class Weight : Unit
    {
        public Weight( String pre, String post, decimal vol ) {
            preUnit = pre;
            postUnit = post;
            // Matching is exact and case-sensitive, so "G" or " g" falls through to default and
            // gets _weight.
            switch( post ) {
                case "g" : volume = new gram( vol );
                    break;
                case "kg" : volume = new Kilogram( vol );
                    break;
                case "oz" : volume = new Ounce( vol );
                    break;
                case "lb" : volume = new Pound( vol );
                    break;
                case "bcup" : volume = new BakingCup( vol );
                    break;
                default:
                    volume = new _weight( vol );
                    break;
            }
        }
    }

    public class Temperature : Unit
    {
        public Temperature( String pre, String post, decimal vol ) {
            preUnit = pre;
            postUnit = post;
            // "度" and "℃" are separate cases mapped to different classes; any other label gets
            // _temperature.
            switch( post ) {
                case "度":
                    volume = new JapaneseCelsius( vol );
                    break;
                case "℃":
                    volume = new celsius( vol );
                    break;
                case "K":
                    volume = new kelvin( vol );
                    break;
                case "F":
                    volume = new fahren( vol );
                    break;
                default:
                    volume = new _temperature( vol );
                    break;
            }
        }
    }

    public class Length : Unit
    {
        public Length( String pre, String post, decimal vol ) {
            preUnit = pre;
            postUnit = post;
            // Any label other than "cm", "mm" or "inch" gets _length.
            switch( post ) {
                case "cm":
                    volume = new centi( vol );
                    break;
                case "mm":
                    volume = new Millimeter( vol );
                    break;
                case "inch":
                    volume = new inch( vol );
                    break;
                default:
                    volume = new _length( vol );
                    break;
            }
        }
    }

    public class Mass : Unit
    {
        public Mass( String pre, String post, decimal vol ) {
            preUnit = pre;
            postUnit = post;

            //大中小サジの場合はpreにサジの単位名がはいるようにする。
            switch( pre) {
                case "大匙" :
                    volume = new LargeSpoon( vol );
                    break;
                case "中匙" :
                    volume = new MediumSpoon( vol );
                    break;
                case "小匙" :
                    volume = new JapaneseTeaspoon( vol );
                    break;
                default:
                    break;
            }

            // This switch has no fallback class, so if neither switch matches, volume stays null.
            switch (post) {
                case "l":
                    volume = new litter(vol);
                    break;
                case "ml":
                    volume = new mililitter(vol);
                    break;
                case "cc":
                    volume = new CubicCentimeter(vol);
                    break;
                case "gal":
                    volume = new Gallon(vol);
                    break;
                case "pt":
                    volume = new Pint(vol);
                    break;
                case "qt":
                    volume = new Quart(vol);
                    break;
                case "c":
                    volume = new uscup(vol);
                    break;
                case "Tbs":
                    volume = new Tablespoon(vol);
                    break;
                case "tsp":
                    volume = new Teaspoon(vol);
                    break;
                case "カップ":
                    volume = new JapaneseCup(vol);
                    break;
                default:
                    break;
            }
        }
    }
}

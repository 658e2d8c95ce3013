// Stand-in for TinyCsvParser's TypeConverter namespace, which part 052 imports: a converter of one column's text.
namespace TinyCsvParser.TypeConverter
{
    public interface ITypeConverter<TTargetType>
    {
        bool TryConvert(string value, out TTargetType result);
    }
}

/*
 * Holds helpers shared by the dependency builders. Property turns a selector lambda into a
 * PropertyInfo and rejects anything but a direct property of the parameter. NormalizeValue and
 * NormalizeValues turn condition values into culture-independent strings so they can be compared
 * as text. The remaining methods classify types.
 */
using System.Collections;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using LorlaNor.Core.Attributes;
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Configuration
{
    // `x => x.Foo` seciciyi PropertyInfo'ya indirir; degerleri karsilastirma icin normalize eder.
    public static class SettingDependencyExpression
    {
        public static bool IsMultiValueColumn(Type columnType) => IsMultiValue(columnType);

        /// <summary>
        /// A null type or a missing attribute yields false. Otherwise all three checks must hold,
        /// so a grid with NumberOfRecordPerPage = 2 is not fixed.
        /// </summary>
        public static bool IsFixedSingleRowGrid(Type gridModelType)
        {
            var behaviorAttribute = gridModelType?.GetCustomAttribute<DataGridBehaviorAttribute>();
            return behaviorAttribute != null
                && behaviorAttribute.Increasable == false
                && behaviorAttribute.Deletable == false
                && behaviorAttribute.NumberOfRecordPerPage == 1;
        }

        public static PropertyInfo Property(LambdaExpression selector, string role)
        {
            if (selector == null)
            {
                throw new ArgumentNullException(nameof(selector), $"{role}: property seçici null olamaz.");
            }

            var body = selector.Body;
            // Boxing conversions appear when a value-type property is selected through Func<T,
            // object>, so x => x.Count arrives as Convert(x.Count). Conversions at any depth are
            // unwrapped.
            while (body is UnaryExpression u && (u.NodeType == ExpressionType.Convert || u.NodeType == ExpressionType.ConvertChecked))
            {
                body = u.Operand; // `x => (object)x.P` konvertlerini soy
            }

            if (body is not MemberExpression { Member: PropertyInfo prop } member)
            {
                throw new ArgumentException(
                    $"{role}: yalnızca doğrudan bir property seçilebilir (ör. x => x.Foo). Verilen ifade: {selector.Body}");
            }

            // A static property has a null instance expression, and a nested access has a member
            // expression as its target; both are rejected.
            if (member.Expression is not ParameterExpression)
            {
                throw new ArgumentException(
                    $"{role}: iç içe property erişimi desteklenmiyor (ör. x => x.Foo.Bar). " +
                    "Kural motoru yalnızca ayarın/kolonun kendisini tanır. Verilen ifade: " + selector.Body);
            }

            return prop;
        }

        /// <summary>
        /// The arms are tested in order, so DateTime must come before IFormattable. It keeps whole
        /// seconds only. true becomes lowercase "true", and 1.5 becomes "1.5" even under a culture
        /// that writes 1,5.
        /// </summary>
        public static string? NormalizeValue(object? value) => value switch
        {
            null => null,
            string text => text,
            bool flag => flag ? "true" : "false",
            DateTime date => date.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture),
            Enum enumValue => enumValue.ToString(),
            IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
            _ => value.ToString()
        };

        /// <summary>
        /// A null sequence gives an empty list, not null.
        /// </summary>
        public static IReadOnlyList<string> NormalizeValues<TValue>(IEnumerable<TValue>? values)
            => values == null ? new List<string>() : values.Select(v => NormalizeValue(v)!).ToList();

        /// <summary>
        /// Null or empty input throws ArgumentException; otherwise the values are copied into a new
        /// list.
        /// </summary>
        public static IReadOnlyList<string> RequireOptions(string[] optionValues)
        {
            if (optionValues == null || optionValues.Length == 0)
            {
                throw new ArgumentException(
                    "DisableOptions/HideOptions için en az bir seçenek değeri verilmelidir. Girdinin tamamını hedeflemek istiyorsanız Disable/Hide kullanın.",
                    nameof(optionValues));
            }

            return optionValues.ToList();
        }

        public static bool IsMultiValue(Type? type)
        {
            if (type == null || type == typeof(string))
            {
                return false;
            }

            // Nullable<T> is unwrapped first. String is excluded even though it is IEnumerable, so
            // List<string> counts as multi-value but string does not.
            var inner = Nullable.GetUnderlyingType(type) ?? type;
            return inner != typeof(string) && typeof(IEnumerable).IsAssignableFrom(inner);
        }
    }
}

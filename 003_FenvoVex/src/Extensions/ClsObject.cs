using System;

namespace FenvoVex.Extensions
{
    public static class ClsObject
    {
        /// <summary>
        /// Aplica uma função na instância e retorna um outro objeto de outro tipo, segundo a função.
        /// </summary>
        public static R Let<T, R>(this T @this, Func<T, R> block)
        {
            // Maps the receiver through block; unlike Apply, the result replaces it.
            return block(@this);
        }

        /// <summary>
        /// Aplica uma função na instância e retorna ela mesma.
        /// </summary>
        public static T Apply<T>(this T @this, Action<T> block)
        {
            block(@this);
            // Returning the receiver allows chaining after side effects.
            return @this;
        }

        public static T ReturnIfTrue<T>(this T @this, bool condition, T defaultValue = default(T))
        {
            // The condition is evaluated by the caller before this runs, whatever the receiver.
            return @this.ReturnIfTrue(it => condition, defaultValue);
        }

        public static T ReturnIfTrue<T>(this T @this, Func<T, bool> block, T defaultValue = default(T))
        {
            // On false, defaultValue is returned, which is null for reference types when omitted.
            return block(@this) ? @this : defaultValue;
        }

        public static bool IsSameOrSubclass<T>(this object obj)
        {
            // Exact type or a derived class; null gives false, and an interface T never matches.
            return obj != null && (obj.GetType() == typeof(T) || obj.GetType().IsSubclassOf(typeof(T)));
        }

    }

}

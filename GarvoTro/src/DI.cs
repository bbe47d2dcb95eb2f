/*
 * Maps each type to a factory. Add keeps only the first factory registered per type, and Get
 * passes the container to the factory so it can resolve its own dependencies.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarvoTro
{
    public class DI
    {
        private List<object> _dependencias = new List<object>();
        private readonly object _lockObj = new object();

        private readonly Stack<Type> _pilhaDependencias = new Stack<Type>();

        public void Add<T>(Func<DI, T> func)
        {
            lock (_lockObj)
            {
                if (!_dependencias.OfType<Func<DI, T>>().Any())
                {
                    _dependencias.Add(func);
                }
            }
        }

        public T Get<T>()
        {
            // The lock is reentrant on one thread, so a factory's nested Get calls proceed.
            lock (_lockObj)
            {
                var tipo = typeof(T);

                // Example: if A's factory calls Get<B> and B's factory calls Get<A>, the stack
                // holds A and B, and this throws with the path A -> B -> A.
                if (_pilhaDependencias.Contains(tipo))
                {
                    var caminho = string.Join(" -> ", _pilhaDependencias.Reverse().Select(t => t.Name));

                    throw new InvalidOperationException(
                        $"Dependência recursiva detectada ao resolver o tipo {tipo.Name}.\n" +
                        $"Caminho: {caminho} -> {tipo.Name}.");
                }

                _pilhaDependencias.Push(tipo);

                try
                {
                    var dependencia = (Func<DI, T>)_dependencias.OfType<Func<DI, T>>().FirstOrDefault();

                    if (dependencia == null)
                        throw new Exception($"Não foi possível encontrar a dependência do tipo {tipo.Name}.");

                    return dependencia.Invoke(this);
                }
                finally
                {
                    // Popping in finally keeps the stack correct when a factory throws.
                    _pilhaDependencias.Pop();
                }
            }
        }
    }
}

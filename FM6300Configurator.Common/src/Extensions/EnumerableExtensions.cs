namespace FM6300Configurator.Common.Extensions
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Class EnumerableExtensions.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Accumulates a sequenceof items by leftwards folding.
        /// </summary>
        /// <typeparam name="T">Base sequence item type.</typeparam>
        /// <typeparam name="TState">Accumulator item type.</typeparam>
        /// <param name="enumerable">Base sequence.</param>
        /// <param name="initialState">Initial state.</param>
        /// <param name="nextStateSelector">The next state selector.</param>
        /// <returns>Accumulated sequence.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// enumerable
        /// or
        /// nextStateSelector
        /// </exception>
        public static IEnumerable<TState> LeftFold<T, TState>(this IEnumerable<T> enumerable, TState initialState, Func<TState, T, TState> nextStateSelector)
        {
            // Because this is an iterator, these checks run on the first MoveNext, not when
            // LeftFold is called.
            if (enumerable == null)
            {
                throw new ArgumentNullException("enumerable");
            }

            if (nextStateSelector == null)
            {
                throw new ArgumentNullException("nextStateSelector");
            }

            TState currentState = initialState;
            // The seed is yielded first, so the result has one more element than the input. For
            // example, [1, 2, 3] with seed 0 and addition yields 0, 1, 3, 6; an empty input yields
            // only the seed.
            yield return currentState;

            foreach (var state in enumerable)
            {
                currentState = nextStateSelector(currentState, state);
                yield return currentState;
            }
        }
    }
}

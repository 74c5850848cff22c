/*
 * A model whose property changes can be observed one property at a time: a callback is registered
 * under a property name and receives the model each time that property is raised.
 */
using System;

namespace QUADAVAN.Model
{
    /// <summary>
    /// プロパティ単位で変更を監視できるモデル
    /// </summary>
    public interface IModelObservable
    {
        /// <summary>
        /// Registers a callback for changes of the named property.
        /// </summary>
        void Subscribe(string propertyName, Action<object> callback);

        /// <summary>
        /// Removes a callback registered for the named property.
        /// </summary>
        void Unsubscribe(string propertyName, Action<object> callback);
    }
}

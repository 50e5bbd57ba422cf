// Stand-in of Koin's org.koin.core.definition.Callbacks (and CallbacksKt), written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.definition

/** Calls made on a definition's values: [onClose] receives a value when it is dropped. */
data class Callbacks<T>(val onClose: ((T?) -> Unit)? = null)

/** Name of the callback; it keeps the file class CallbacksKt that the binding names. */
private const val ON_CLOSE = "onClose"

package org.telvalio.access.key

import androidx.lifecycle.Observer
import kotlinx.coroutines.CoroutineScope

/**
 * Wraps an [observer] and the coroutine [scope] it runs in, so that each pair is unique: two
 * KeysObservers are equal exactly when they hold equal observers and equal scopes.
 */
data class KeysObserver(val observer: Observer<*>?, val scope: CoroutineScope?)

// Stand-in of Koin's org.koin.core.registry.PropertyRegistry, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.registry

import java.util.concurrent.ConcurrentHashMap

/** The properties of a container, by key. */
class PropertyRegistry internal constructor() {
    private val values = ConcurrentHashMap<String, Any>()

    internal fun saveProperty(key: String, value: Any) {
        values[key] = value
    }

    internal fun getProperty(key: String): Any? = values[key]

    internal fun deleteProperty(key: String) {
        values.remove(key)
    }

    internal fun close() = values.clear()
}

// Stand-in of Koin's org.koin.core.instance.SingleInstanceFactory, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.instance

import org.koin.core.Koin
import org.koin.core.definition.BeanDefinition

/** Makes the value once, at the first get, and keeps it until dropped. */
class SingleInstanceFactory<T>(koin: Koin, beanDefinition: BeanDefinition<T>) : InstanceFactory<T>(koin, beanDefinition) {
    private var created = false
    private var value: T? = null

    /** Whether the value has been made and not dropped. */
    override fun isCreated(): Boolean = created

    /** Lets go of the value and calls the definition's onClose with it. */
    @Synchronized
    override fun drop() {
        if (!created) return
        val old = value
        created = false
        value = null
        val onClose = beanDefinition.callbacks.onClose
        if (onClose != null) onClose(old)
    }

    /** The kept value, made on the first call. */
    @Suppress("UNCHECKED_CAST")
    @Synchronized
    override fun get(context: InstanceContext): T {
        if (!created) {
            value = create(context)
            created = true
        }
        return value as T
    }
}

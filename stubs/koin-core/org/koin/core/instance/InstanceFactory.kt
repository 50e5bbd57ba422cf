// Stand-in of Koin's org.koin.core.instance.InstanceFactory (and its Companion), written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.instance

import org.koin.core.Koin
import org.koin.core.definition.BeanDefinition
import org.koin.core.definition.indexKey
import org.koin.core.error.InstanceCreationException

/** Gives the values of one definition; subclasses decide when a new one is made. */
abstract class InstanceFactory<T>(private val _koin: Koin, val beanDefinition: BeanDefinition<T>) {
    /** Whether a value is held. */
    abstract fun isCreated(): Boolean

    /** Lets go of the held value, if any. */
    abstract fun drop()

    /** The value for [context]. */
    abstract fun get(context: InstanceContext): T

    /** Makes a new value with the definition; a failure is thrown as InstanceCreationException with it as the cause. */
    open fun create(context: InstanceContext): T {
        val key = indexKey(beanDefinition.primaryType, beanDefinition.qualifier)
        _koin.logger.debug("| create instance for '$key'")
        try {
            return beanDefinition.definition(context.scope, context.parameters)
        } catch (e: Exception) {
            val msg = "Could not create instance for '$key'$ERROR_SEPARATOR$e"
            _koin.logger.error(msg)
            throw InstanceCreationException(msg, e)
        }
    }

    companion object {
        /** Separates the parts of an error message. */
        const val ERROR_SEPARATOR = "\n\t"
    }
}
